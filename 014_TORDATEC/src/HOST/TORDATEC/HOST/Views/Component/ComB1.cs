using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class PhotoViewerForm : BaseForm2
    {
        private CalcEngine SelectionContext;
        private object syncRoot;
        private System.Windows.Forms.PictureBox[] statusPictureBoxes;
        private System.Windows.Forms.TextBox[] valueTextBoxes;

        public PhotoViewerForm()
        {
            syncRoot = new object();
            this.InitializeComponent();
            Localizer.Localize(this);
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(31176) != 0);
            Holder035.Invoke(this, this.OnControlEvent);
            this.statusPictureBoxes = new System.Windows.Forms.PictureBox[] {
                    this.statusPictureBox4,
                    this.statusPictureBox3,
                    this.statusPictureBox2,
                    this.statusPictureBox1};
            this.valueTextBoxes = new System.Windows.Forms.TextBox[] {
                    this.valueTextBox1,
                    this.valueTextBox2,
                    this.valueTextBox3,
                    this.valueTextBox4};
            for (int i = 0; i < this.statusPictureBoxes.Length; i += 1)
            {
                this.statusPictureBoxes[i].BackgroundImage = ImageFactory.GetImage((uint)(i + ConstantTable.ValueLookup(31224)));
            }
            ((IGalleryEvents)AppSettings2.PageSource).PageChanged += new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
        }
        private void OnControlEvent(object sender, EventArgs e){
            EmberCompass.Invoke(this);
        }
        public override void RefreshView() {
            lock (this.syncRoot) {
                this.UpdateValues();
            }
        }
        private void OnPageChanged(object sender, int index) {
            lock (this.syncRoot) {
                this.SelectionContext = ((ChartHost)AppSettings2.PageList).GetPage(index) as CalcEngine;
            }
        }
        private void UpdateValues()
        {
            if ((this.SelectionContext != null))
            {
                for (uint i = ((uint)(ConstantTable.ValueLookup(30684))); i < this.valueTextBoxes.Length; i += ((uint)(ConstantTable.ValueLookup(30688))))
                {
                    this.valueTextBoxes[((int)(i))].Text = this.SelectionContext.GetRowName(i).Value;
                }
            }
        }
        private void PhotoViewerForm_Load(object sender, System.EventArgs e){
        }

    }
}
