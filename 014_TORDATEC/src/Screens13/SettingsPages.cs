namespace App
{
    using System.Drawing;

    // The steps of the settings pages that their toolbars and handlers call and no file holds.
    public sealed partial class ChartForm2 : BaseForm
    {
        /// <summary>Takes the shown values into the settings (the step's own or the global ones) and returns.</summary>
        private void OnApply()
        {
            OnSave();
            AppFlags.GoBack();
        }

        /// <summary>Stores the shown values: in the step's own settings when it has them, else in the global settings.</summary>
        private void OnSave()
        {
            if (currentState == null)
            {
                return;
            }
            StoreSettings(currentState);
            if (selectionContext != null && useCustomSettings)
            {
                selectionContext.Configuration = currentState;
            }
            AppSettings2.Modified = AppSettings2.Modified || isDirty;
            isDirty = false;
            UpdateControls();
        }

        /// <summary>The gauges are editable where the mode allows it; save and revert only while something changed.</summary>
        private void UpdateControls()
        {
            bool editable = designMode && (useCustomSettings || AppFlags.IsGlobalMode);
            foreach (GaugeControl gauge in new GaugeControl[] { gauge1, gauge2, gauge3, gauge4, gauge5, gauge6, gauge7, gauge8, gauge9, gauge10, gauge11, gauge12, gauge13 })
            {
                UpdateStyle(gauge, editable);
                gauge.Editable = editable;
            }
            UpdateStyle(listSelector, editable);
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(56904), isDirty ? ChartLayout.State.Enabled : ChartLayout.State.Disabled);
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(56912), isDirty ? ChartLayout.State.Enabled : ChartLayout.State.Disabled);
        }
    }

    public sealed partial class SettingsForm : BaseForm
    {
        /// <summary>
        /// Lays the settings page (key "Settings", opened from the main window's status line) out, loads it when shown
        /// and sets the ranges of its gauges (as ChartForm2 does); the modes that it offers are the document's default
        /// mode and the two that AppSettings2 tells apart, each with its code.
        /// </summary>
        public SettingsForm()
        {
            InitializeComponent();
            FormName = "Settings";
            Title = Localizer.Translate("Settings");
            optionKeys = new string[] { string.Empty, Strings.GetString(71678), Strings.GetString(71695) };
            optionCodes = new int[] { 0, 1, 2 };
            this.VisibleChanged += new System.EventHandler(SettingsForm_Load);
            InitializeRanges();
        }

        private void GoPrevious()
        {
            AppFlags.GoBack();
        }

        /// <summary>Opens the page of the further limits (MainView), which edits the same settings.</summary>
        private void ShowImages()
        {
            StoreToSettings(currentState);
            AppFlags.ShowForm(Strings.GetString(49045));
        }
    }

    public sealed partial class MeterPanel : BaseForm
    {
        /// <summary>Keeps the shown values in the settings of ChartForm2 and returns to it.</summary>
        private void OnPrevClicked()
        {
            if (currentState != null && isDirty)
            {
                SaveSettings(currentState);
                AppSettings2.Modified = true;
            }
            AppFlags.GoBack();
        }
    }

    public sealed partial class MainView : BaseForm
    {
        /// <summary>Keeps the shown values in the settings of SettingsForm and in the test program's, and returns.</summary>
        private void OnStatusChanged()
        {
            if (currentState != null && isDirty)
            {
                StoreToSettings(currentState);
                StoreToSettings(AppSettings2.Instance.Configuration);
                AppSettings2.Modified = true;
            }
            AppFlags.GoBack();
        }
    }

    public sealed partial class DashboardForm3 : BaseForm
    {
        private void GoBack()
        {
            AppFlags.GoBack();
        }
    }

    public sealed partial class ItemPickerForm : BaseForm
    {
        /// <summary>Confirm is usable while the chosen steps fit the free space.</summary>
        private void UpdateButtons()
        {
            bool fits = tmr_Form01Stt_TicksCount <= numOfTstStepsToCountTimesForm01Stt;
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(63164), fits ? ChartLayout.State.Enabled : ChartLayout.State.Disabled);
        }
    }

    // Toolbar images of the settings pages: the art is lost, so each is a blank placeholder of toolbar size.
    internal static class ResourceImage4 { public static readonly Image Image = PlaceholderImages.Blank(32, 32); }
    internal static class ResourceImage5 { public static readonly Image Image = PlaceholderImages.Blank(32, 32); }
    internal static class ResourceImage6 { public static readonly Image Image = PlaceholderImages.Blank(32, 32); }
    internal static class ResetResources { public static readonly Image Image = PlaceholderImages.Blank(32, 32); }
    internal static class SaveResources { public static readonly Image Image = PlaceholderImages.Blank(32, 32); }
}

namespace App
{
    public sealed partial class PdfViewerControl : BaseForm
    {
        /// <summary>Print and cancel follow the print program: print while it is idle, cancel while it runs.</summary>
        private void RefreshView()
        {
            bool printing = launcher.RcpChged;
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(71348), printing ? ChartLayout.State.Disabled : ChartLayout.State.Enabled);
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(71364), printing ? ChartLayout.State.Enabled : ChartLayout.State.Disabled);
        }
    }
}
