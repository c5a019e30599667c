/*
 * Holds three strings, the text, title and link, for a message box view, each raising a change
 * notification whenever it is assigned.
 */
namespace ErrorReporting.ViewModels
{
    public class PackageCreatedMessageBoxViewModel : NotifyBase
    {
        /// <summary>
        /// All three go through their setters, so notifications fire even during construction;
        /// arguments are stored as given without null checks.
        /// </summary>
        public PackageCreatedMessageBoxViewModel(string text, string title, string link)
        {
            Text = text;
            Title = title;
            Link = link;
        }

        private string _Text;
        public string Text
        {
            get => _Text;
            set
            {
                _Text = value;
                NotifyPropertyChanged("Text");
            }
        }

        private string _Title;
        public string Title
        {
            get => _Title;
            set
            {
                _Title = value;
                NotifyPropertyChanged("Title");
            }
        }

        private string _Link;
        public string Link
        {
            get => _Link;
            set
            {
                _Link = value;
                NotifyPropertyChanged("Link");
            }
        }
    }
}
