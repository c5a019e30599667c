/*
 * Shows a Windows save-file dialog with extra controls for an optional custom output size, and
 * returns the chosen filename with a width and height in pixels. The dialog's controls are wired
 * together by two event handlers: the checkbox enables or disables the size inputs, and the unit
 * selection enables the resolution list. After the user confirms, a missing extension is filled in
 * from the selected filter, and any size typed in centimeters or inches is multiplied by the
 * chosen resolution to get pixels. A width and height of zero means no usable custom size was
 * given, and an empty filename means the dialog was cancelled.
 */
using System;
using System.IO;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Dialogs.Controls;
using System.Windows;
using Microsoft.Win32.SafeHandles;
using System.Windows.Interop;
using System.Windows.Ink;
using System.Windows.Media.TextFormatting;

namespace GalvaVo 
{
    public class CustomSizeExportDialog
    {
        //Custom Size Dialog
        public static (string filename, int width, int height) SaveCustomSizeExportImage(bool includeVector = true)
        {
            // The using declaration disposes the dialog when the method returns, after its control
            // values have been read.
            using var saveDialog = new CommonSaveFileDialog();
            // Set filter for file extension and default file extension
            if (includeVector)
            {
                saveDialog.Filters.Add(new CommonFileDialogFilter("SVG files (*.svg)", ".svg"));
                saveDialog.Filters.Add(new CommonFileDialogFilter("EMF files (*.emf)", ".emf"));
            }
            // The order of the filters matters, because the extension fallback below maps the
            // selected filter position back to an extension.
            saveDialog.Filters.Add(new CommonFileDialogFilter("JPEG files (*.jpg,*.jpeg)", ".jpg;.jpeg"));
            saveDialog.Filters.Add(new CommonFileDialogFilter("BMP files (*.bmp)", ".bmp"));
            saveDialog.Filters.Add(new CommonFileDialogFilter("PNG files (*.png)", ".png"));

            CommonFileDialogGroupBox widthGroup = new() { Text = "Width:" };
            CommonFileDialogTextBox widthTextBox = new() { Enabled = false };
            widthGroup.Items.Add(widthTextBox);
            saveDialog.Controls.Add(widthGroup);

            CommonFileDialogGroupBox heightGroup = new() { Text = "Height:" };
            CommonFileDialogTextBox heightTextBox = new() { Enabled = false };
            heightGroup.Items.Add(heightTextBox);
            saveDialog.Controls.Add(heightGroup);

            CommonFileDialogGroupBox unitGroup = new() { Text = "Units:" };
            CommonFileDialogComboBox units = new() { Enabled = false };
            units.Items.Add(new CommonFileDialogComboBoxItem("pixels"));
            units.Items.Add(new CommonFileDialogComboBoxItem("centimeters"));
            units.Items.Add(new CommonFileDialogComboBoxItem("inches"));
            units.SelectedIndex = 0;
            unitGroup.Items.Add(units);
            saveDialog.Controls.Add(unitGroup);

            CommonFileDialogGroupBox resolutionGroup = new() { Text = "Resolution:" };
            CommonFileDialogComboBox resolution = new() { Enabled = false };
            resolution.Items.Add(new CommonFileDialogComboBoxItem("96"));
            resolution.Items.Add(new CommonFileDialogComboBoxItem("150"));
            resolution.Items.Add(new CommonFileDialogComboBoxItem("300"));
            resolution.Items.Add(new CommonFileDialogComboBoxItem("600"));
            resolution.Items.Add(new CommonFileDialogComboBoxItem("1200"));
            resolution.SelectedIndex = 0;
            resolutionGroup.Items.Add(resolution);
            CommonFileDialogLabel resolutionText = new("Pixels/unit");
            resolutionGroup.Items.Add(resolutionText);
            saveDialog.Controls.Add(resolutionGroup);

            // A unit of pixels needs no resolution, so the list is disabled; centimeters and
            // inches enable it and relabel the resolution as pixels per that unit.
            units.SelectedIndexChanged += delegate (Object sender, EventArgs args) {
                switch (units.SelectedIndex)
                {
                    case 0:
                        resolution.Enabled = false;
                        break;
                    case 1:
                        resolution.Enabled = true;
                        resolutionText.Text = "Pixels/centimeter";
                        break;
                    case 2:
                        resolution.Enabled = true;
                        resolutionText.Text = "Pixels/inch";
                        break;
                    default:
                        break;
                }
            };

            CommonFileDialogGroupBox checkGroup = new();
            CommonFileDialogCheckBox check = new("Custom Output Resolution", true);
            checkGroup.Items.Add(check);
            CommonFileDialogCheckBox aspectRatio = new("Lock Aspect Ratio");
            aspectRatio.Enabled = false;
            checkGroup.Items.Add(aspectRatio);
            saveDialog.Controls.Add(checkGroup);

            // Toggling the checkbox enables or disables the size inputs, units and aspect lock
            // together; the resolution list is left to the unit handler.
            check.CheckedChanged += delegate (Object sender, EventArgs args) {
                units.Enabled = check.IsChecked;
                aspectRatio.Enabled = check.IsChecked;
                widthTextBox.Enabled = check.IsChecked;
                heightTextBox.Enabled = check.IsChecked;
            };
            // The checkbox is created checked and is then cleared here, so the dialog opens with
            // custom sizing off.
            check.IsChecked = false;

            // Show the image save dialog
            if (saveDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                string filename = saveDialog.FileName;

                // If no extension is specified, default to .png
                if (!Path.HasExtension(filename))
                {
                    string newExtension = ".png";
                    // SelectedFileTypeIndex counts from 1, and without the two vector filters the
                    // list starts at JPEG, so 2 is added to align the cases: for example, PNG is
                    // third when there are no vector filters, and 3 + 2 = 5 gives .png.
                    int typeIndex = saveDialog.SelectedFileTypeIndex + (includeVector ? 0 : 2);
                    switch (typeIndex)
                    {
                        case 1:
                            newExtension = ".svg";
                            break;
                        case 2:
                            newExtension = ".emf";
                            break;
                        case 3:
                            newExtension = ".jpg";
                            break;
                        case 4:
                            newExtension = ".bmp";
                            break;
                        case 5:
                        default:
                            newExtension = ".png";
                            break;
                    }
                    filename = Path.ChangeExtension(filename, newExtension);
                }

                if (check.IsChecked == true)
                {
                    // A failed parse leaves the value at 0, which later makes the method fall
                    // through to the zero-size result.
                    double.TryParse(widthTextBox.Text, out var w);
                    double.TryParse(heightTextBox.Text, out var h);
                    //if not px we must add the exportation dpi to get the num of pixels
                    if (units.SelectedIndex != 0)
                    {
                        // The multiplier is parsed from the label of the selected resolution item,
                        // so 10 centimeters at 150 gives 1500 pixels.
                        double.TryParse(resolution.Items[resolution.SelectedIndex].Text, out var pxPerLen);
                        // The multiplication is skipped when the parse yields 0, so the typed size
                        // is then kept unchanged.
                        if (pxPerLen != 0)
                        {
                            w *= pxPerLen;
                            h *= pxPerLen;
                        }
                    }
                    // Both sides must be positive. The cast truncates toward zero, so 0.5 inch at
                    // 96 gives 48 pixels and 1.7 pixels gives 1.
                    if (w > 0 && h > 0)
                    {
                        return (filename, (int)w, (int)h);
                    }
                }

                // The user confirmed, but the custom size was off or the size was not positive, so
                // only the filename is returned.
                return (filename, 0, 0);
            }

            // Cancelling or closing the dialog returns an empty filename with zero size.
            return ("", 0, 0);
        }
    }
}
