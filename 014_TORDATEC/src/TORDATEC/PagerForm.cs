/*
 * Shows a bound GraniteBeacon's Major and Minor counts and their difference in animated picture
 * boxes, and passes the user's accept or reject choice back through the beacon's Source callback.
 * BindModel must run before the form is shown, because the VisibleChanged handler reads the bound
 * state to refresh the counters.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class PagerForm : BaseForm2
    {
        private GraniteBeacon state;

        public PagerForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these frames replace the ones the designer loaded
            // from resources.
            LoadImages();
            this.VisibleChanged += new EventHandler(PagerForm_VisibleChanged);
        }

        private void PagerForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                UpdateCounters();
            }
        }

        public override void BindModel(object state)
        {
            base.BindModel(state);
            // The cast throws InvalidCastException if the bound model is not a GraniteBeacon.
            this.state = (GraniteBeacon)state;
        }

        private void pbAccept_Click(object sender, EventArgs e)
        {
            state.Source.Invoke(ConstantTable.ValueLookup(105224) != 0);
        }

        private void pbReject_Click(object sender, EventArgs e)
        {
            // A rejection is audited with both counts before the callback fires.
            AuditLogger.Record((TORDATEC.AuditAction)ConstantTable.ValueLookup(105228), string.Concat(Strings.GetString(61131), state.Major.ToString(), Strings.GetString(95076), state.Minor.ToString()));
            state.Source.Invoke(ConstantTable.ValueLookup(105232) != 0);
        }

        private void LoadImages()
        {
            pbIcon.BackgroundImage = IconResources.Image;
            pbAccept.BackgroundImage = PlaceholderResources.Image;
            pbReject.BackgroundImage = RejectResources.Image;
            apbMajor.Frames = MajorAnimation.Frames;
            apbMinor.Frames = MinorAnimation.Frames;
            apbDifference.Frames = DifferenceAnimation.Frames;
        }

        private void UpdateCounters()
        {
            uint difference = (uint)ConstantTable.ValueLookup(105236);
            // Guards the unsigned subtraction: Major 7 and Minor 3 give 4, while Minor above Major
            // would wrap around, so difference keeps its looked-up default.
            if (state.Major >= state.Minor)
            {
                difference = state.Major - state.Minor;
                pbReject.Enabled = ConstantTable.ValueLookup(105240) != 0;
            }
            else
            {
                pbReject.Enabled = ConstantTable.ValueLookup(105244) != 0;
            }
            apbMajor.Text = state.Major.ToString();
            apbMinor.Text = state.Minor.ToString();
            apbDifference.Text = difference.ToString();
        }
    }
}
