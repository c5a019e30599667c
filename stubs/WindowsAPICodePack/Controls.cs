// Stand-in for the Windows API Code Pack's dialog controls (Microsoft.WindowsAPICodePack.Dialogs.Controls):
// plain state holders whose change events fire as the real ones do.
using System;
using System.Collections.Generic;

namespace Microsoft.WindowsAPICodePack.Dialogs.Controls
{
    /// <summary>
    /// Setting Text or Enabled here only stores the value; in the Code Pack the setter also pushes
    /// the change to the dialog hosting the control, and this stub has no hosting dialog to receive
    /// it.
    /// </summary>
    public abstract class CommonFileDialogControl
    {
        public virtual string Text { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class CommonFileDialogGroupBox : CommonFileDialogControl
    {
        public List<CommonFileDialogControl> Items { get; } = new List<CommonFileDialogControl>();
    }

    public class CommonFileDialogTextBox : CommonFileDialogControl
    {
    }

    public class CommonFileDialogLabel : CommonFileDialogControl
    {
        public CommonFileDialogLabel(string text)
        {
            Text = text;
        }
    }

    public class CommonFileDialogComboBoxItem
    {
        public CommonFileDialogComboBoxItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public class CommonFileDialogComboBox : CommonFileDialogControl
    {
        private int selectedIndex = -1;

        public List<CommonFileDialogComboBoxItem> Items { get; } = new List<CommonFileDialogComboBoxItem>();

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedIndexChanged;
    }

    public class CommonFileDialogCheckBox : CommonFileDialogControl
    {
        private bool isChecked;

        public CommonFileDialogCheckBox(string text, bool isChecked = false)
        {
            Text = text;
            this.isChecked = isChecked;
        }

        public bool IsChecked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;
    }
}
