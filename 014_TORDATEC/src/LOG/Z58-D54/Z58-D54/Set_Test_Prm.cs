/*
 * Binds the form's buttons and gauges to a GridBinding model. BindModel loads the model into the
 * controls, and changes to gauge values or button states are written back into the model and mark
 * the application settings as modified. Each write-back is gated by trackChanges. SelectionContext
 * is dereferenced without a check in every handler, so BindModel must run before the form is shown
 * or any gauge or button event fires.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class PhotoCardForm :
        BaseForm2
    {
        void Form_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // The flag is set again here, so showing the form re-arms or disarms write-back
                // regardless of what BindModel set.
                trackChanges = ConstantTable.ValueLookup(27852) != 0;
                Btn_5.Hide();
                Btn_4.Hide();
                // Btn_5 and Btn_4 are hidden first, so SyncButtons passes their Visible as false
                // when it sets the visibility of Gge_3 and Gge_2.
                SyncButtons();
            }
        }

        public override void BindModel(object model)
        {
            trackChanges = ConstantTable.ValueLookup(27856) != 0;
            // A model that is not a GridBinding leaves SelectionContext null, and the next line
            // would then throw.
            SelectionContext = model as GridBinding;
            Btn_1.Checked = SelectionContext.Enable1;
            Btn_2.Checked = SelectionContext.Tracked;
            SingletonHolder63.Set(Btn_2, StoreRefresher.HistoryStore.Enabled);
            // The gauges show text formatted from the model; their numeric Value is not set here.
            Gge_1.DisplayText = SelectionContext.FirstBinding.ToText(ConstantTable.ValueLookup(27860));
            Gge_5.DisplayText = SelectionContext.SecondBinding.ToText(ConstantTable.ValueLookup(27864));
            Gge_7.DisplayText = SelectionContext.ThirdBinding.ToText(ConstantTable.ValueLookup(27868));
            Gge_2.DisplayText = SelectionContext.PrimaryFrame.ToString();
        }

        void Gauge_ValueChanged(object sender, EventArgs e)
        {
            if (trackChanges)
            {
                // All four model values are rebuilt from the current gauge values on every change,
                // not only the one from the gauge that fired.
                SelectionContext.PrimaryFrame = new FrameSpec(Gge_2.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(27872));
                SelectionContext.FirstBinding = new BindingMode(Gge_1.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(27876));
                SelectionContext.SecondBinding = new BindingMode(Gge_5.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(27880));
                SelectionContext.ThirdBinding = new BindingMode(Gge_7.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(27884));
                AppSettings2.Modified = ConstantTable.ValueLookup(27888) != 0;
            }
        }

        /// <summary>
        /// Copies every button's checked state into the model. It then sets each gauge's visibility
        /// from its controlling button's checked and visible state; Gge_1 and Gge_5 both follow
        /// Btn_3.
        /// </summary>
        void SyncButtons()
        {
            SelectionContext.Enable1 = Btn_1.Checked;
            SelectionContext.Enable5 = Btn_5.Checked;
            SelectionContext.Tracked = Btn_2.Checked;
            SelectionContext.Enable4 = Btn_4.Checked;
            SelectionContext.UseRange = Btn_3.Checked;
            ElementStyling.SetVisibility(Gge_3, Btn_5.Checked, Btn_5.Visible);
            ElementStyling.SetVisibility(Gge_2, Btn_4.Checked, Btn_4.Visible);
            ElementStyling.SetVisibility(Gge_1, Btn_3.Checked, Btn_3.Visible);
            ElementStyling.SetVisibility(Gge_5, Btn_3.Checked, Btn_3.Visible);
            ElementStyling.SetVisibility(Gge_7, Btn_3.Checked, Gge_7.Visible);
        }

        void Button_Refreshed(EventArgs e)
        {
            if (trackChanges)
            {
                SyncButtons();
                AppSettings2.Modified = ConstantTable.ValueLookup(27892) != 0;
            }
        }
    }
}
