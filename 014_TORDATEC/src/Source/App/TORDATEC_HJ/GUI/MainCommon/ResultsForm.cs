/*
 * Shows logged measurement series from DataLog.Instance as rows in a list view that a
 * ThumbnailPanel wraps. The constructor builds the designer controls, hooks a visibility handler,
 * then wraps the list view and adds the panel's header items. Each time the form becomes visible,
 * it records that state in DataLog.Instance.ViewVisible and calls UpdateResults. RefreshView calls
 * UpdateResults too, but only while holding syncRoot. FillList walks an index range and, for each
 * index i, adds one item from each of the fifteen Values series, matching the fifteen header items
 * added in InitListColumns.
 */
namespace App {
    using System;
    using System.Text;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    
    
    public sealed partial class ResultsForm : BaseForm2 {
        
        /// <summary>
        /// Wraps listView, so it can only be built once InitializeComponent has created that
        /// control.
        /// </summary>
        private ThumbnailPanel listPanel;
        
        /// <summary>
        /// Private lock object, so only RefreshView on this instance contends for it.
        /// </summary>
        private object syncRoot;
        
        private static bool initialized;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.ListView listView;
        
        private System.Windows.Forms.ColumnHeader firstNameHeader;
        
        private System.Windows.Forms.ColumnHeader firstValueHeader;
        
        private System.Windows.Forms.ColumnHeader secondValueHeader;
        
        private System.Windows.Forms.ColumnHeader thirdValueHeader;
        
        private System.Windows.Forms.ColumnHeader fourthValueHeader;
        
        private System.Windows.Forms.ColumnHeader fifthValueHeader;
        
        private System.Windows.Forms.ColumnHeader lastHeader;
        
        /// <summary>
        /// The order matters: syncRoot exists before any refresh can lock on it, and the designer
        /// controls exist before the panel wraps them.
        /// </summary>
        public ResultsForm() {
            this.syncRoot = new object();
            InitializeComponent();
            EmberEmitter.Invoke(this, Strings.GetString(46672));
            WillowMarker.Invoke(this, (ConstantTable.ValueLookup(52844) != 0));
            Holder035.Invoke(this, new System.EventHandler(this.ResultsForm_VisibleChanged));
            // If this moved above InitializeComponent, listView would still be null when passed to
            // the panel.
            this.listPanel = new ThumbnailPanel(this.listView);
            this.InitListColumns();
        }
        
        /// <summary>
        /// Reads a static flag, so the value is shared by every ResultsForm instance rather than
        /// held per form.
        /// </summary>
        public static bool Initialized {
            get {
                return ResultsForm.initialized;
            }
        }
        
        /// <summary>
        /// Runs on every show and hide. The log's ViewVisible is updated in both cases, but the
        /// rebuild runs only when the form is visible.
        /// </summary>
        private void ResultsForm_VisibleChanged(object sender, System.EventArgs e) {
            DataLog.Instance.ViewVisible = EmberCompass.Invoke(this);
            if (EmberCompass.Invoke(this)) {
                // This call does not go through the syncRoot lock that RefreshView takes.
                this.UpdateResults();
            }
        }
        
        /// <summary>
        /// Concurrent RefreshView calls on one form are serialized, so only one UpdateResults runs
        /// at a time.
        /// </summary>
        public override void RefreshView() {
            object lockObject = this.syncRoot;
            // lockTaken is passed by reference to the enter call, so the finally block releases
            // the lock only if that call reported it was taken.
            bool lockTaken = (ConstantTable.ValueLookup(52436) != 0);
            try {
                DeltaHolder.Invoke(lockObject, ref lockTaken);
                this.UpdateResults();
            }
            finally {
                if (lockTaken) {
                    ServiceHolder038.Invoke(lockObject);
                }
            }
        }
        
        /// <summary>
        /// Registers fifteen header items in a fixed order. FillList adds exactly fifteen items per
        /// index in the same order, so reordering one without the other misaligns columns and
        /// values.
        /// </summary>
        private void InitListColumns() {
            FeedbackCommands commands = DialogHost.Current;
            // Add columns
            this.listPanel.AddHeaderItem(Strings.GetString(46293));
            this.listPanel.AddHeaderItem(Strings.GetString(46310));
            this.listPanel.AddHeaderItem(Strings.GetString(46327));
            this.listPanel.AddHeaderItem(Strings.GetString(46350));
            this.listPanel.AddHeaderItem(Strings.GetString(46375));
            this.listPanel.AddHeaderItem(Strings.GetString(46398));
            this.listPanel.AddHeaderItem(Strings.GetString(46441));
            this.listPanel.AddHeaderItem(Strings.GetString(46462));
            this.listPanel.AddHeaderItem(Strings.GetString(46489));
            this.listPanel.AddHeaderItem(Strings.GetString(46512));
            this.listPanel.AddHeaderItem(Strings.GetString(46545));
            this.listPanel.AddHeaderItem(Strings.GetString(46578));
            this.listPanel.AddHeaderItem(Strings.GetString(46593));
            this.listPanel.AddHeaderItem(Strings.GetString(46612));
            this.listPanel.AddHeaderItem(Strings.GetString(46633));
            // These are set after every header item is added, so they apply to the finished column
            // set.
            this.listPanel.DetailColumn = (ConstantTable.ValueLookup(52444));
            this.listPanel.CompactColumn = (ConstantTable.ValueLookup(52448) != 0);
        }
        
        /// <summary>
        /// The flag is mapped to 1 or 0 and compared with a looked-up value to decide Blank. The
        /// rows are then added regardless of that result.
        /// </summary>
        private void FillList(bool flag) {
            int itemIndex = (ConstantTable.ValueLookup(52452));
            this.listPanel.Blank = ((flag ? 1 : 0) == ConstantTable.ValueLookup(52456));
            // i indexes every Values series directly, so the loop bound must not exceed the length
            // of the shortest series or an index error follows.
            for (int i = (ConstantTable.ValueLookup(52460)); (i < ConstantTable.ValueLookup(52652)); i = (i + ConstantTable.ValueLookup(52648))) {
                // The index is reset at the start of each i, so every group of fifteen items
                // begins from the same base and then advances by a looked-up step after each add.
                itemIndex = ConstantTable.ValueLookup(52464);
                // Traced for i = 3: this passes Values01[3].ToString() as the text and 3 plus a
                // looked-up offset as the second argument. The next call does the same with
                // Values02[3].
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52472)), DataLog.Instance.Values01[i].ToString(), (ConstantTable.ValueLookup(52476) != 0));
                itemIndex += ConstantTable.ValueLookup(52468);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52484)), DataLog.Instance.Values02[i].ToString(), (ConstantTable.ValueLookup(52488) != 0));
                itemIndex += ConstantTable.ValueLookup(52480);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52496)), DataLog.Instance.Values03[i].ToString(), (ConstantTable.ValueLookup(52500) != 0));
                itemIndex += ConstantTable.ValueLookup(52492);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52508)), DataLog.Instance.Values04[i].ToString(), (ConstantTable.ValueLookup(52512) != 0));
                itemIndex += ConstantTable.ValueLookup(52504);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52520)), DataLog.Instance.Values05[i].ToString(), (ConstantTable.ValueLookup(52524) != 0));
                itemIndex += ConstantTable.ValueLookup(52516);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52532)), DataLog.Instance.Values06[i].ToString(), (ConstantTable.ValueLookup(52536) != 0));
                itemIndex += ConstantTable.ValueLookup(52528);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52544)), DataLog.Instance.Values07[i].ToString(), (ConstantTable.ValueLookup(52548) != 0));
                itemIndex += ConstantTable.ValueLookup(52540);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52556)), DataLog.Instance.Values08[i].ToString(), (ConstantTable.ValueLookup(52560) != 0));
                itemIndex += ConstantTable.ValueLookup(52552);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52568)), DataLog.Instance.Values09[i].ToString(), (ConstantTable.ValueLookup(52572) != 0));
                itemIndex += ConstantTable.ValueLookup(52564);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52580)), DataLog.Instance.Values10[i].ToString(), (ConstantTable.ValueLookup(52584) != 0));
                itemIndex += ConstantTable.ValueLookup(52576);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52592)), DataLog.Instance.Values11[i].ToString(), (ConstantTable.ValueLookup(52596) != 0));
                itemIndex += ConstantTable.ValueLookup(52588);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52604)), DataLog.Instance.Values12[i].ToString(), (ConstantTable.ValueLookup(52608) != 0));
                itemIndex += ConstantTable.ValueLookup(52600);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52616)), DataLog.Instance.Values13[i].ToString(), (ConstantTable.ValueLookup(52620) != 0));
                itemIndex += ConstantTable.ValueLookup(52612);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52628)), DataLog.Instance.Values14[i].ToString(), (ConstantTable.ValueLookup(52632) != 0));
                itemIndex += ConstantTable.ValueLookup(52624);
                this.listPanel.AddItemWithDetails(itemIndex, (i + ConstantTable.ValueLookup(52640)), DataLog.Instance.Values15[i].ToString(), (ConstantTable.ValueLookup(52644) != 0));
                itemIndex += ConstantTable.ValueLookup(52636);
            }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on an explicit dispose, and only if the designer
            // created a container.
            if ((disposing && (this.components != null))) {
                InstanceHolder106.Apply(this.components);
            }
            // Runs whether or not disposing is true, so cleanup still proceeds on the finalizer
            // path.
            SingletonHolder128.Invoke(this, disposing);
        }
        
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView = new ListView();
            this.firstNameHeader = HollowJournal.Invoke();
            this.firstValueHeader = HollowJournal.Invoke();
            this.secondValueHeader = HollowJournal.Invoke();
            this.thirdValueHeader = HollowJournal.Invoke();
            this.fourthValueHeader = HollowJournal.Invoke();
            this.fifthValueHeader = HollowJournal.Invoke();
            this.lastHeader = HollowJournal.Invoke();
            SingletonHolder1202.Invoke(this);
            SingletonHolder1132.Apply(this.listView, (ConstantTable.ValueLookup(52656) != 0));
            InstanceHolder114.Apply(this.listView, SingletonHolder1282.Invoke());
            System.Windows.Forms.ListView.ColumnHeaderCollection columns = SableMark.Apply(this.listView);
            System.Windows.Forms.ColumnHeader[] headers = new System.Windows.Forms.ColumnHeader[ConstantTable.ValueLookup(52660)];
            headers[ConstantTable.ValueLookup(52664)] = this.firstNameHeader;
            headers[ConstantTable.ValueLookup(52668)] = this.firstValueHeader;
            headers[ConstantTable.ValueLookup(52672)] = this.secondValueHeader;
            headers[ConstantTable.ValueLookup(52676)] = this.thirdValueHeader;
            headers[ConstantTable.ValueLookup(52680)] = this.fourthValueHeader;
            headers[ConstantTable.ValueLookup(52684)] = this.fifthValueHeader;
            headers[ConstantTable.ValueLookup(52688)] = this.lastHeader;
            columns.AddRange(headers);
            InstanceHolder22.Apply(this.listView, HollowTicket.Invoke(Strings.GetString(349), (ConstantTable.SingleLookup(52692)), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(52696))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(52700))), ((byte)(ConstantTable.ValueLookup(52704)))));
            SingletonHolder134.Apply(this.listView, ServiceHolder100.Invoke());
            SingletonHolder021.Apply(this.listView, (ConstantTable.ValueLookup(52708) != 0));
            this.listView.HeaderStyle = ((System.Windows.Forms.ColumnHeaderStyle)(ConstantTable.ValueLookup(52712)));
            this.listView.ImeMode = ((System.Windows.Forms.ImeMode)(ConstantTable.ValueLookup(52716)));
            SingletonHolder66.Apply(this.listView, (ConstantTable.ValueLookup(52720) != 0));
            QuartzCompass.Apply(this.listView, new System.Drawing.Point(ConstantTable.ValueLookup(52724), ConstantTable.ValueLookup(52728)));
            this.listView.MultiSelect = (ConstantTable.ValueLookup(52732) != 0);
            EmberEmitter.Apply(this.listView, Strings.GetString(34527));
            Holder037.Apply(this.listView, (ConstantTable.ValueLookup(52736) != 0));
            Holder053.Apply(this.listView, (ConstantTable.ValueLookup(52740) != 0));
            UmberRelay.Apply(this.listView, new System.Drawing.Size(ConstantTable.ValueLookup(52744), ConstantTable.ValueLookup(52748)));
            InstanceHolder60.Apply(this.listView, (ConstantTable.ValueLookup(52752)));
            this.listView.UseCompatibleStateImageBehavior = (ConstantTable.ValueLookup(52756) != 0);
            this.listView.View = ((System.Windows.Forms.View)(ConstantTable.ValueLookup(52760)));
            ServiceHolder063.Apply(this.firstNameHeader, "");
            InstanceHolder145.Apply(this.firstNameHeader, (ConstantTable.ValueLookup(52764)));
            ServiceHolder063.Apply(this.firstValueHeader, Strings.GetString(10280));
            this.firstValueHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(ConstantTable.ValueLookup(52768)));
            InstanceHolder145.Apply(this.firstValueHeader, (ConstantTable.ValueLookup(52772)));
            ServiceHolder063.Apply(this.secondValueHeader, Strings.GetString(21494));
            this.secondValueHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(ConstantTable.ValueLookup(52776)));
            InstanceHolder145.Apply(this.secondValueHeader, (ConstantTable.ValueLookup(52780)));
            ServiceHolder063.Apply(this.thirdValueHeader, Strings.GetString(21497));
            this.thirdValueHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(ConstantTable.ValueLookup(52784)));
            InstanceHolder145.Apply(this.thirdValueHeader, (ConstantTable.ValueLookup(52788)));
            ServiceHolder063.Apply(this.fourthValueHeader, Strings.GetString(21500));
            this.fourthValueHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(ConstantTable.ValueLookup(52792)));
            InstanceHolder145.Apply(this.fourthValueHeader, (ConstantTable.ValueLookup(52796)));
            ServiceHolder063.Apply(this.fifthValueHeader, Strings.GetString(21503));
            this.fifthValueHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(ConstantTable.ValueLookup(52800)));
            InstanceHolder145.Apply(this.fifthValueHeader, (ConstantTable.ValueLookup(52804)));
            ServiceHolder063.Apply(this.lastHeader, "");
            this.lastHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(ConstantTable.ValueLookup(52808)));
            InstanceHolder145.Apply(this.lastHeader, (ConstantTable.ValueLookup(52812)));
            SingletonHolder065.Invoke(this, ((System.Windows.Forms.AutoScaleMode)(ConstantTable.ValueLookup(52816))));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            QuartzRelay.Apply(this, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(52820))));
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.listView);
            Marker02.Apply(this, (ConstantTable.ValueLookup(52824) != 0));
            Marker25.Invoke(this, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(52828)));
            EmberEmitter.Invoke(this, Strings.GetString(46672));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(52832), ConstantTable.ValueLookup(52836)));
            SingletonHolder1192.Invoke(this, (ConstantTable.ValueLookup(52840) != 0));
        }
        #endregion
    }
}
