/*
 * Moves the converter's options between Properties.Settings.Default and the controls of an
 * AdvanceForm, and deletes files on request. LoadSettings fills the form one section at a time.
 * Each section copies plain values into text boxes, spinners and sliders, then casts a stored
 * integer to its enum and checks the matching radio button. SaveSettings goes through the same
 * sections in the same order but copies the other way: it reads radio buttons through if/else
 * chains whose last branch is the fallback, then calls Save once at the end. Provider later reads
 * these same keys to build the processing objects.
 */
using System;
using System.Drawing.Drawing2D;
namespace Valvilio.ImageConverter
{
    public static class AppHelper
    {
        /// <summary>
        /// None of the load switches has a default branch, so a stored integer that matches no enum
        /// case leaves that section's radio buttons as the form already had them.
        /// </summary>
        public static void LoadSettings(AdvanceForm view) 
        {
            LoadOutputSettings(view);
            LoadResizeSettings(view);
            LoadRenameSettings(view);
            LoadRotationSettings(view);
            LoadResampleSettings(view);
            LoadCompressionSettings(view);
        }
        private static void LoadOutputSettings(AdvanceForm view)
        {
            // The stored integer is cast without a range check; only the two known values check a
            // button below.
            var option = (OutputOption)Properties.Settings.Default.OutputOption;
            // The directory text is loaded even when output goes next to the originals, so the
            // path is still there if the user switches modes.
            view.TBDirectory.Text = Properties.Settings.Default.OutputDirectory;
            view.CBDeleteSource.Checked = Properties.Settings.Default.DeleteSource;
            switch (option)
            {
                case OutputOption.InOriginal:
                    view.RBOutputInOriginal.Checked = true;
                    break;
                case OutputOption.InDirectory:
                    view.RBOutputInDirectory.Checked = true;
                    break;
            }
        }
        private static void LoadResizeSettings(AdvanceForm view)
        {
            var option = (ResizeOption)Properties.Settings.Default.ResizeOption;
            view.NWiseAdjust.Value = Properties.Settings.Default.WiseSideLength;
            view.NSideAdjust.Value = Properties.Settings.Default.SideLength;
            view.NCustomizeWidth.Value = Properties.Settings.Default.CustomizeWidth;
            view.NCustomizeHeight.Value = Properties.Settings.Default.CustomizeHeight;
            view.TBPercentageAdjust.Value = Properties.Settings.Default.ResizePercentage;
            // SelectedSide becomes the combo index. SaveResizeSettings writes 1 for Height and 0
            // for Width, so this restores which side the single side-length spinner applies to.
            view.CBSideAdjust.SelectedIndex = Properties.Settings.Default.SelectedSide;
            switch (option) 
            {
                case ResizeOption.Original:
                    view.RBOriginalSize.Checked = true;
                    break;
                case ResizeOption.Wise:
                    view.RBWiseAdjust.Checked = true;
                    break;
                // Width and Height share one radio button; the only thing that tells them apart on
                // the form is CBSideAdjust, which is set from SelectedSide above.
                case ResizeOption.Width:
                    view.RBSideAdjust.Checked = true;
                    break;
                case ResizeOption.Height:
                    view.RBSideAdjust.Checked = true;
                    break;
                case ResizeOption.Customized:
                    view.RBCustomizedAdjust.Checked = true;
                    break;
                case ResizeOption.Percentage:
                    view.RBPercentageAdjust.Checked = true;
                    break;
            }
        }
        private static void LoadRenameSettings(AdvanceForm view) 
        {
            // An unknown stored value leaves both name buttons unchanged.
            var option = (RenameOption)Properties.Settings.Default.RenameOption;
            view.TxPrefix.Text = Properties.Settings.Default.RenamePrefix;
            view.TxSuffix.Text = Properties.Settings.Default.RenameSuffix;
            // These spinner values are what Provider.GetDefaultGenerator later converts to
            // integers for the SerialGenerator seed and digit count.
            view.SpinSeed.Value = Properties.Settings.Default.RenameSeed;
            view.SpinDigit.Value = Properties.Settings.Default.RenameDigit;
            switch (option) 
            {
                case RenameOption.Original:
                    view.RBOriginalName.Checked = true;
                    break;
                case RenameOption.Customized:
                    view.RBCustomizeName.Checked = true;
                    break;
            }
        }
        private static void LoadRotationSettings(AdvanceForm view) 
        {
            var filter = (RotationFilter)Properties.Settings.Default.RotationFilter;
            var angle = (RotationAngle)Properties.Settings.Default.RotationAngel;
            switch (filter)
            {
                case RotationFilter.None:
                    view.RFNone.Checked = true;
                    break;
                case RotationFilter.AllImages:
                    view.RFAll.Checked = true;
                    break;
                case RotationFilter.HorizontalImages:
                    view.RFHorizontal.Checked = true;
                    break;
                case RotationFilter.VerticalImages:
                    view.RFVertical.Checked = true;
                    break;
            }
            // An angle matching none of the six cases leaves every angle button as it was. On
            // save, that state is stored as Left90 unless one of the other five buttons is
            // checked.
            switch (angle) 
            {
                case RotationAngle.Left90:
                    view.RALeft90.Checked = true;
                    break;
                case RotationAngle.Left180:
                    view.RALeft180.Checked = true;
                    break;
                case RotationAngle.Left270:
                    view.RALeft270.Checked = true;
                    break;
                case RotationAngle.Right90:
                    view.RARight90.Checked = true;
                    break;
                case RotationAngle.Right180:
                    view.RARight180.Checked = true;
                    break;
                case RotationAngle.Right270:
                    view.RARight270.Checked = true;
                    break;
            }
        }
        private static void LoadResampleSettings(AdvanceForm view) 
        {
            var option = (ResampleOption)Properties.Settings.Default.ResampleOption;
            switch (option) 
            {
                case ResampleOption.Default:
                    view.RSDefault.Checked = true;
                    break;
                case ResampleOption.Low:
                    view.RSLow.Checked = true;
                    break;
                case ResampleOption.Bilinear:
                    view.RSBilinear.Checked = true;
                    break;
                case ResampleOption.Bicubic:
                    view.RSBicubic.Checked = true;
                    break;
                case ResampleOption.NearestNeighbor:
                    view.RSNearestNeighbor.Checked = true;
                    break;
            }
        }
        private static void LoadCompressionSettings(AdvanceForm view) 
        {
            view.TBCompressPercentage.Value = Properties.Settings.Default.CompressQuarity;
            // DoCompress only chooses between the two quality buttons; the slider is loaded either
            // way, so its value is kept while compression is off.
            if (Properties.Settings.Default.DoCompress)
            {
                view.RBCompressQ.Checked = true;
            }
            else
            {
                view.RBDefaultQ.Checked = true;
            }
        }
        /// <summary>
        /// Each helper only changes the in-memory settings, and the single Save at the end is what
        /// persists them. Without it, the changes would last only for the running process.
        /// </summary>
        public static void SaveSettings(AdvanceForm view)
        {
            SaveOutputSettings(view);
            SaveResizeSettings(view);
            SaveRenameSettings(view);
            SaveRotationSettings(view);
            SaveResampleSettings(view);
            SaveCompressionSettings(view);
            Properties.Settings.Default.Save();
        }
        private static void SaveOutputSettings(AdvanceForm view) 
        {
            Properties.Settings.Default.OutputDirectory = view.TBDirectory.Text;
            Properties.Settings.Default.DeleteSource = view.CBDeleteSource.Checked;
            // Any state other than RBOutputInOriginal being checked, including neither button
            // checked, is stored as InDirectory.
            if (view.RBOutputInOriginal.Checked)
            {
                Properties.Settings.Default.OutputOption = (int)OutputOption.InOriginal;
            }
            else
            {
                Properties.Settings.Default.OutputOption = (int)OutputOption.InDirectory;
            }
        }
        private static void SaveResizeSettings(AdvanceForm view) 
        {
            // All size values and the percentage are stored whatever mode is selected, so inactive
            // modes keep their last values for the next LoadSettings.
            Properties.Settings.Default.WiseSideLength = view.NWiseAdjust.Value;
            Properties.Settings.Default.SideLength = view.NSideAdjust.Value;
            Properties.Settings.Default.CustomizeWidth = view.NCustomizeWidth.Value;
            Properties.Settings.Default.CustomizeHeight = view.NCustomizeHeight.Value;
            Properties.Settings.Default.ResizePercentage = view.TBPercentageAdjust.Value;
            // Buttons are tested in a fixed order and the last else stores Percentage. If none of
            // the first four is checked, the result is Percentage even when RBPercentageAdjust
            // itself is unchecked.
            if (view.RBOriginalSize.Checked)
            {
                Properties.Settings.Default.ResizeOption = (int)ResizeOption.Original;
            }
            else if (view.RBWiseAdjust.Checked)
            {
                Properties.Settings.Default.ResizeOption = (int)ResizeOption.Wise;
            }
            else if (view.RBSideAdjust.Checked)
            {
                // Index 1 maps to Height. Index 0, or -1 when nothing is selected, maps to Width,
                // and SelectedSide is then written as 0. SelectedSide is written only in this
                // branch, so under any other mode it keeps its previously stored value.
                if (view.CBSideAdjust.SelectedIndex == 1)
                {
                    Properties.Settings.Default.ResizeOption = (int)ResizeOption.Height;
                    Properties.Settings.Default.SelectedSide = 1;
                }
                else
                {
                    Properties.Settings.Default.ResizeOption = (int)ResizeOption.Width;
                    Properties.Settings.Default.SelectedSide = 0;
                }
            }
            else if (view.RBCustomizedAdjust.Checked)
            {
                Properties.Settings.Default.ResizeOption = (int)ResizeOption.Customized;
            }
            else
            {
                Properties.Settings.Default.ResizeOption = (int)ResizeOption.Percentage;
            }
        }
        private static void SaveRenameSettings(AdvanceForm view) 
        {
            Properties.Settings.Default.RenamePrefix = view.TxPrefix.Text;
            Properties.Settings.Default.RenameSuffix = view.TxSuffix.Text;
            Properties.Settings.Default.RenameSeed = view.SpinSeed.Value;
            Properties.Settings.Default.RenameDigit = view.SpinDigit.Value;
            // Any state other than RBOriginalName being checked is stored as Customized.
            if (view.RBOriginalName.Checked)
            {
                Properties.Settings.Default.RenameOption = (int)RenameOption.Original;
            }
            else
            {
                Properties.Settings.Default.RenameOption = (int)RenameOption.Customized;
            }
        }
        private static void SaveRotationSettings(AdvanceForm view) 
        {
            // Filter buttons are tested in order with None as the fallback; RFNone itself is never
            // read here.
            if (view.RFAll.Checked)
            {
                Properties.Settings.Default.RotationFilter = (int)RotationFilter.AllImages;
            }
            else if (view.RFHorizontal.Checked)
            {
                Properties.Settings.Default.RotationFilter = (int)RotationFilter.HorizontalImages;
            }
            else if (view.RFVertical.Checked)
            {
                Properties.Settings.Default.RotationFilter = (int)RotationFilter.VerticalImages;
            }
            else
            {
                Properties.Settings.Default.RotationFilter = (int)RotationFilter.None;
            }
            // RALeft90 is never read; Left90 is stored whenever none of the other five angle
            // buttons is checked.
            if (view.RALeft180.Checked)
            {
                Properties.Settings.Default.RotationAngel = (int)RotationAngle.Left180;
            }
            else if (view.RALeft270.Checked)
            {
                Properties.Settings.Default.RotationAngel = (int)RotationAngle.Left270;
            }
            else if (view.RARight90.Checked)
            {
                Properties.Settings.Default.RotationAngel = (int)RotationAngle.Right90;
            }
            else if (view.RARight180.Checked)
            {
                Properties.Settings.Default.RotationAngel = (int)RotationAngle.Right180;
            }
            else if (view.RARight270.Checked)
            {
                Properties.Settings.Default.RotationAngel = (int)RotationAngle.Right270;
            }
            else
            {
                Properties.Settings.Default.RotationAngel = (int)RotationAngle.Left90;
            }

        }
        private static void SaveResampleSettings(AdvanceForm view) 
        {
            // RSDefault is never read; Default is stored whenever none of the four other resample
            // buttons is checked.
            if (view.RSLow.Checked)
            {
                Properties.Settings.Default.ResampleOption = (int)ResampleOption.Low;
            }   
            else if (view.RSBilinear.Checked)
            {
                Properties.Settings.Default.ResampleOption = (int)ResampleOption.Bilinear;
            }
            else if (view.RSBicubic.Checked)
            {
                Properties.Settings.Default.ResampleOption = (int)ResampleOption.Bicubic;
            }
            else if (view.RSNearestNeighbor.Checked)
            {
                Properties.Settings.Default.ResampleOption = (int)ResampleOption.NearestNeighbor;
            }
            else
            {
                Properties.Settings.Default.ResampleOption = (int)ResampleOption.Default;
            }
        }
        private static void SaveCompressionSettings(AdvanceForm view) 
        {
            Properties.Settings.Default.CompressQuarity = view.TBCompressPercentage.Value;
            // DoCompress is true exactly when RBCompressQ is checked; Provider.GetDefaultConvert
            // uses it to choose the quality-parameter JPEG encoder.
            Properties.Settings.Default.DoCompress = view.RBCompressQ.Checked;
        }
        /// <summary>
        /// Any exception File.Delete raises, for example for a file in use or denied access, is
        /// caught and discarded, so the caller gets no signal that deletion failed.
        /// </summary>
        public static void DeleteFile(string path) 
        {
            try
            {
                System.IO.File.Delete(path);
            }
            catch (Exception) { }
        }
    }
}
