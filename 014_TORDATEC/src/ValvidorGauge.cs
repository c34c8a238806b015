/*
 * A settings panel that shows four numeric gauges and one toggle button bound to a SessionState4
 * model, and writes user edits back into it. The constructor builds the controls, then BindModel
 * copies model values into them. The change handlers push values back and set AppSettings2.IsDirty
 * only while isEnabled is true. BindModel must run before any write-back, because the handlers
 * read state.
 */
namespace App
{
    public sealed class ImageGalleryPanel2 : BaseForm2
    {
        private SessionState4 state;
        private bool isEnabled;
        private System.ComponentModel.IContainer components;

        private GaugeControl stdLeftGauge;
        private GaugeControl leftGauge;
        private ImageBox leftButton;
        private GaugeControl stdRightGauge;
        private GaugeControl rightGauge;

        public ImageGalleryPanel2()
        {
            InitializeComponent();

            WillowMarker.Invoke(this, ConstantTable.ValueLookup(2076) != 0);
            Holder035.Invoke(this, new System.EventHandler(Panel_Changed));

            // This replaces the Unit text that InitializeComponent gave three gauges; stdLeftGauge
            // keeps it.
            leftGauge.Unit = DataBinding.GetUnit((DataBinding.BindingMode)ConstantTable.ValueLookup(2080));
            rightGauge.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(2084));
            stdRightGauge.Unit = BorderBinding.GetUnit((BorderBinding.FieldType)ConstantTable.ValueLookup(2088));
        }

        private void Panel_Changed(object c, System.EventArgs d)
        {
            if (EmberCompass.Invoke(this))
            {
                isEnabled = ConstantTable.ValueLookup(1668) != 0;
            }           
        }

        /// <summary>
        /// isEnabled is reset before the controls are filled, so the change events these
        /// assignments raise can write back only if the looked-up flag allows it.
        /// </summary>
        public override void BindModel(object c)
        {
            isEnabled = ConstantTable.ValueLookup(1672) != 0;

            // An argument that is not a SessionState4 leaves state null, and the next line then
            // throws.
            state = c as SessionState4;
            leftButton.Checked = state.EnableExam1_Left;
            stdLeftGauge.DisplayText = state.StdLeftCoef1.Coef.ToString();
            leftGauge.DisplayText = ServiceHolder012.Apply(state.LeftCoef1);
            rightGauge.DisplayText = state.RightCoef1.ToString();
            // Only the Max of the StdRightCoef1 range is shown; the handler rebuilds the Min from
            // a constant.
            stdRightGauge.DisplayText = state.StdRightCoef1.Max.ToString();
        }

        //データ反映
        private void Gauge_ValueChanged(object c, System.EventArgs d)
        {
            if (isEnabled)
            {
                leftButton.Checked = state.EnableExam1_Left;
                state.RightCoef1 = new Quantity(rightGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(1676));
                state.StdLeftCoef1.Coef = new DataBinding(stdLeftGauge.Value, (DataBinding.BindingMode)ConstantTable.ValueLookup(1680));
                state.LeftCoef1.Coef = new DataBinding(leftGauge.Value, (DataBinding.BindingMode)ConstantTable.ValueLookup(1684));
                state.StdRightCoef1 = new Range<BorderBinding>(
                    new BorderBinding(ConstantTable.LabelLookup(1688), (BorderBinding.FieldType)ConstantTable.ValueLookup(1696)),
                    new BorderBinding(stdRightGauge.Value, (BorderBinding.FieldType)ConstantTable.ValueLookup(1700)));
                AppSettings2.IsDirty = ConstantTable.ValueLookup(1704) != 0;
            }
        }

        private void LeftButton_Refreshed(System.EventArgs c)
        {
            if (isEnabled)
            {
                state.EnableExam1_Left = leftButton.Checked;
                AppSettings2.IsDirty = ConstantTable.ValueLookup(1708) != 0;
            }
        }
        #region override method
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// All four gauges subscribe to Gauge_ValueChanged here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageGalleryPanel2));
            leftGauge = new GaugeControl();
            stdLeftGauge = new GaugeControl();
            leftButton = new ImageBox();
            stdRightGauge = new GaugeControl();
            rightGauge = new GaugeControl();

            SuspendLayout();
            // 
            // leftGauge
            // 
            leftGauge.IsSelectable = ConstantTable.ValueLookup(1712) != 0;
            leftGauge.BackColor = Holder091.Invoke();
            leftGauge.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1716);
            leftGauge.DigitCount = ConstantTable.ValueLookup(1720);
            leftGauge.Caption = Strings.GetString(1563);
            leftGauge.CaptionColor = ServiceHolder100.Invoke();
            leftGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(1724), ConstantTable.ValueLookup(1728), ConstantTable.ValueLookup(1732));
            leftGauge.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1736), ConstantTable.ValueLookup(1740));
            leftGauge.Name = Strings.GetString(1604);
            leftGauge.Increment = ConstantTable.LabelLookup(1744);
            leftGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1752);
            leftGauge.Editable = !(ConstantTable.ValueLookup(1756) != 0);
            leftGauge.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1760), ConstantTable.ValueLookup(1764));
            leftGauge.TabIndex = ConstantTable.ValueLookup(1768);
            leftGauge.Unit = Strings.GetString(748);
            leftGauge.ValueColor = ServiceHolder100.Invoke();
            leftGauge.IsHighlighted = ConstantTable.ValueLookup(1772) != 0;
            leftGauge.Value = ConstantTable.LabelLookup(1776);
            leftGauge.DisplayText = Strings.GetString(1645);
            leftGauge.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
            // 
            // stdLeftGauge
            // 
            stdLeftGauge.IsSelectable = ConstantTable.ValueLookup(1784) != 0;
            stdLeftGauge.BackColor = Holder091.Invoke();
            stdLeftGauge.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1788);
            stdLeftGauge.DigitCount = ConstantTable.ValueLookup(1792);
            stdLeftGauge.Caption = Strings.GetString(1664);
            stdLeftGauge.CaptionColor = ServiceHolder100.Invoke();
            stdLeftGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(1796), ConstantTable.ValueLookup(1800), ConstantTable.ValueLookup(1804));
            stdLeftGauge.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1808), ConstantTable.ValueLookup(1812));
            stdLeftGauge.Name = Strings.GetString(1699);
            stdLeftGauge.Increment = ConstantTable.LabelLookup(1816);
            stdLeftGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1824);
            stdLeftGauge.Editable = !(ConstantTable.ValueLookup(1828) != 0);
            stdLeftGauge.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1832), ConstantTable.ValueLookup(1836));
            stdLeftGauge.TabIndex = ConstantTable.ValueLookup(1840);
            stdLeftGauge.Unit = Strings.GetString(748);
            stdLeftGauge.ValueColor = ServiceHolder100.Invoke();
            stdLeftGauge.IsHighlighted = ConstantTable.ValueLookup(1844) != 0;
            stdLeftGauge.Value = ConstantTable.LabelLookup(1848);
            stdLeftGauge.DisplayText = Strings.GetString(1728);
            stdLeftGauge.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
            // 
            // leftButton
            // 
            leftButton.BackColor = KestrelJournal.Invoke();
            leftButton.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(284));
            leftButton.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1856);
            leftButton.Checked = ConstantTable.ValueLookup(1860) != 0;
            leftButton.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.SingleLookup(1864), (System.Drawing.FontStyle)ConstantTable.ValueLookup(1868), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(1872), (byte)ConstantTable.ValueLookup(1876));
            leftButton.ForeColor = ServiceHolder100.Invoke();
            leftButton.PressedImage = null;
            leftButton.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1880), ConstantTable.ValueLookup(1884));
            leftButton.Name = Strings.GetString(364);
            leftButton.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1888), ConstantTable.ValueLookup(1892));
            leftButton.TabIndex = ConstantTable.ValueLookup(1896);
            leftButton.Text = Strings.GetString(397);
            leftButton.Refreshed += new ImageBox.ClickHandler(LeftButton_Refreshed);
            // 
            // stdRightGauge
            // 
            stdRightGauge.IsSelectable = ConstantTable.ValueLookup(1900) != 0;
            stdRightGauge.BackColor = Holder091.Invoke();
            stdRightGauge.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1904);
            stdRightGauge.DigitCount = ConstantTable.ValueLookup(1908);
            stdRightGauge.Caption = Strings.GetString(1916);
            stdRightGauge.CaptionColor = ServiceHolder100.Invoke();
            stdRightGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(1912), ConstantTable.ValueLookup(1916), ConstantTable.ValueLookup(1920));
            stdRightGauge.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1924), ConstantTable.ValueLookup(1928));
            stdRightGauge.Name = Strings.GetString(1943);
            stdRightGauge.Increment = ConstantTable.LabelLookup(1932);
            stdRightGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1940);
            stdRightGauge.Editable = !(ConstantTable.ValueLookup(1944) != 0);
            stdRightGauge.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1948), ConstantTable.ValueLookup(1952));
            stdRightGauge.TabIndex = ConstantTable.ValueLookup(1956);
            stdRightGauge.Unit = Strings.GetString(748);
            stdRightGauge.ValueColor = ServiceHolder100.Invoke();
            stdRightGauge.IsHighlighted = ConstantTable.ValueLookup(1960) != 0;
            stdRightGauge.Value = ConstantTable.LabelLookup(1964);
            stdRightGauge.DisplayText = Strings.GetString(1728);
            stdRightGauge.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
            // 
            // rightGauge
            // 
            rightGauge.IsSelectable = ConstantTable.ValueLookup(1972) != 0;
            rightGauge.BackColor = Holder091.Invoke();
            rightGauge.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1976);
            rightGauge.DigitCount = ConstantTable.ValueLookup(1980);
            rightGauge.Caption = Strings.GetString(1974);
            rightGauge.CaptionColor = ServiceHolder100.Invoke();
            rightGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(1984), ConstantTable.ValueLookup(1988), ConstantTable.ValueLookup(1992));
            rightGauge.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1996), ConstantTable.ValueLookup(2000));
            rightGauge.Name = Strings.GetString(2009);
            rightGauge.Increment = ConstantTable.LabelLookup(2004);
            rightGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2012);
            rightGauge.Editable = !(ConstantTable.ValueLookup(2016) != 0);
            rightGauge.Size = new System.Drawing.Size(ConstantTable.ValueLookup(2020), ConstantTable.ValueLookup(2024));
            rightGauge.TabIndex = ConstantTable.ValueLookup(2028);
            rightGauge.Unit = Strings.GetString(748);
            rightGauge.ValueColor = ServiceHolder100.Invoke();
            rightGauge.IsHighlighted = ConstantTable.ValueLookup(2032) != 0;
            rightGauge.Value = ConstantTable.LabelLookup(2036);
            rightGauge.DisplayText = Strings.GetString(1728);
            rightGauge.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
            // 
            // ImageGalleryPanel2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.SingleLookup(2044), ConstantTable.SingleLookup(2048));
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(2052);
            BackColor = SingletonHolder1282.Invoke();
            BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2056);
            Controls.Add(rightGauge);
            Controls.Add(stdRightGauge);
            Controls.Add(leftButton);
            Controls.Add(leftGauge);
            Controls.Add(stdLeftGauge);
            Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(2060));
            Name = Strings.GetString(2048);
            Size = new System.Drawing.Size(ConstantTable.ValueLookup(2064), ConstantTable.ValueLookup(2068));

            ResumeLayout(ConstantTable.ValueLookup(2072) != 0);
        }
        #endregion
    }
}
