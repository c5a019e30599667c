/*
 * Starts the WPF application. It sets the culture that bindings use, then checks the license
 * through ZENRIZA_Manager. Only after that check passes does it build the main window, whose
 * MainWindowViewModel uses the same providers file that backs the PasswordManager's repository.
 */
using System.Windows;
using System.Globalization;
using System.Windows.Markup;
using CostEstimateAssist.ZENRIZA;
using CostEstimateAssist.View;
using CostEstimateAssist.ViewModel;
using CostEstimateAssist.DataAccess;

namespace CostEstimateAssist
{
   /// <summary>
   /// Interaction logic for App.xaml
   /// </summary>
   public partial class App : Application
   {
      static App()
      {
         // WPF formats bound numbers and dates as en-US unless told otherwise. Overriding the
         // Language default once here makes every FrameworkElement use the current culture
         // instead.
         FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
      }

      protected override void OnStartup(StartupEventArgs e)
      {
         base.OnStartup(e);

         ZENRIZA_Manager app = new ZENRIZA_Manager();
         if (!app.IsValidLicense || app.IsStandalone)
         {
            MessageBox.Show(app.ErrorMessages);
            Current.Shutdown();
            return;
         }

         MainWindow mainWin = new MainWindow();
         string providersFile = @"Data\estimateproviders.xml";
         var passwordMgr = new PasswordManager(new EstimateProviderRepository(providersFile));
         MainWindowViewModel mainWinViewModel = new MainWindowViewModel(app, providersFile, passwordMgr);

         mainWin.DataContext = mainWinViewModel;
         mainWin.Show();
      }

      private void ApplicationStartup(object sender, StartupEventArgs e)
      {

      }
   }
}
