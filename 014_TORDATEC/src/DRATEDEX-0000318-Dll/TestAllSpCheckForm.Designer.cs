namespace App {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    
    
    public sealed class MainForm2 : BaseForm {
        
        private ServiceRegistry registry;
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.PictureBox statusPictureBox;
        
        private PathBox pathBox;
        
        private System.Windows.Forms.PictureBox pictureBox2;
        
        private System.Windows.Forms.PictureBox pictureBox3;
        
        public MainForm2() {
            this.registry = ServiceRegistry.Instance;
            this.InitializeComponent();
            this.FormName = Strings.GetString(48139);
            this.Title = Localizer.Translate(Strings.GetString(48158));
            SingletonHolder63.Call(this, ConstantTable.ValueLookup(54524) != 0);
            this.VisibleChanged += new System.EventHandler(this.HandleShown);
            this.SetupPathBox();
            this.pathBox.BrowseRequested += new PathBox.BrowseHandler(this.BrowseForFile);
        }
        
        private void SetupPathBox() {
            this.pathBox.Caption = Strings.GetString(15046);
            this.pathBox.BorderStyle = ((System.Windows.Forms.BorderStyle)(ConstantTable.ValueLookup(54312)));
            this.pathBox.PathSelected += new PathBox.PathSelectedHandler(this.OnPathSelected);
            this.pathBox.Attach(((FeatureFlags)(this.registry)), ((System.Windows.Forms.Button)(null)), ((System.Windows.Forms.Button)(null)));
            Localizer.Localize((System.Windows.Forms.Control)this.pathBox);
        }
        
        private void HandleShown(object sender, System.EventArgs e) {
            if (SingletonHolder048.Call(this)) {
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(54316), ToolbarButtonPrev.Image, ((ChartLayout.State)(ConstantTable.ValueLookup(54320))), new StatusHandler(AppFlags.GoBack));
                this.registry.Reload();
                this.pathBox.Reset();
                this.statusPictureBox.Image = DefaultImages.Empty;
            }
        }
        
        public string BrowseForFile(object sender) {
            string selected = string.Empty;
            FileDialogOptions dialog = new FileDialogOptions();
            try {
                dialog.Mode = ((DialogSettings.Mode)(ConstantTable.ValueLookup(54324)));
                dialog.ShowAll = (ConstantTable.ValueLookup(54328) != 0);
                SableBeacon.Invoke(dialog, string.Empty);
                dialog.Ratio = ConstantTable.FloatLookup(54332);
                System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog(this.pathBox);
                if ((((int)(dialog.DialogResult)) == ConstantTable.ValueLookup(54336))) {
                    selected = dialog.SelectedPath;
                }
            }
            catch  {
                selected = Strings.GetString(47967);
            }
            finally {
                if ((dialog != null)) {
                    dialog.Dispose();
                }
            }
            return selected;
        }
        
        private void OnPathSelected(object sender) {
            if (this.registry.TryLoad(this.pathBox.FolderPath, this.pathBox.FileName)) {
                this.pathBox.Reset();
                this.statusPictureBox.Image = ResultImages.Ok;
                this.Refresh();
                System.Threading.Thread.Sleep(ConstantTable.ValueLookup(54340));
                if (XenonRelay.Call(AppFlags.PreviousForm.FormName, Strings.GetString(47974))) {
                    bool shown = AppFlags.ShowForm(Strings.GetString(47997));
                }
                else {
                    AppFlags.GoBack();
                }
            }
            else {
                this.statusPictureBox.Image = ResultImages.Error;
                this.Refresh();
                System.Threading.Thread.Sleep(ConstantTable.ValueLookup(54344));
                this.statusPictureBox.Image = DefaultImages.Empty;
            }
        }
        
        private void statusPictureBox_Click(object sender, System.EventArgs e) {
            this.OnPathSelected(this);
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    InstanceHolder106.Invoke(this.components);
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.statusPictureBox = Marker04.Call();
            this.pictureBox2 = Marker04.Call();
            this.pathBox = new PathBox();
            this.pictureBox3 = Marker04.Call();
            SingletonHolder1452.Invoke(this.statusPictureBox);
            SingletonHolder1452.Invoke(this.pictureBox2);
            SingletonHolder1452.Invoke(this.pictureBox3);
            SingletonHolder1202.Call(this);
            QuartzRelay.Invoke(this.statusPictureBox, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(54348))));
            QuartzCompass.Invoke(this.statusPictureBox, new System.Drawing.Point(ConstantTable.ValueLookup(54352), ConstantTable.ValueLookup(54356)));
            EmberEmitter.Invoke(this.statusPictureBox, Strings.GetString(48012));
            UmberRelay.Invoke(this.statusPictureBox, new System.Drawing.Size(ConstantTable.ValueLookup(54360), ConstantTable.ValueLookup(54364)));
            InstanceHolder83.Invoke(this.statusPictureBox, ConstantTable.ValueLookup(54368));
            Marker24.Invoke(this.statusPictureBox, (ConstantTable.ValueLookup(54372) != 0));
            KestrelMarker.Invoke(this.statusPictureBox, new System.EventHandler(this.statusPictureBox_Click));
            RavenJournal.Invoke(this.pictureBox2, PanelImages.Banner);
            QuartzRelay.Invoke(this.pictureBox2, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(54376))));
            QuartzCompass.Invoke(this.pictureBox2, new System.Drawing.Point(ConstantTable.ValueLookup(54380), ConstantTable.ValueLookup(54384)));
            EmberEmitter.Invoke(this.pictureBox2, Strings.GetString(48037));
            UmberRelay.Invoke(this.pictureBox2, new System.Drawing.Size(ConstantTable.ValueLookup(54388), ConstantTable.ValueLookup(54392)));
            InstanceHolder83.Invoke(this.pictureBox2, ConstantTable.ValueLookup(54396));
            Marker24.Invoke(this.pictureBox2, (ConstantTable.ValueLookup(54400) != 0));
            InstanceHolder114.Invoke(this.pathBox, KestrelJournal.Call());
            this.pathBox.BorderColor = XenonVault.Call();
            this.pathBox.FillColor = SingletonHolder1282.Call();
            InstanceHolder22.Invoke(this.pathBox, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(54404), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(54408))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(54412))), ((byte)(ConstantTable.ValueLookup(54416)))));
            SingletonHolder134.Invoke(this.pathBox, ServiceHolder100.Call());
            QuartzCompass.Invoke(this.pathBox, new System.Drawing.Point(ConstantTable.ValueLookup(54420), ConstantTable.ValueLookup(54424)));
            Marker25.Invoke(this.pathBox, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(54428)));
            EmberEmitter.Invoke(this.pathBox, Strings.GetString(48064));
            this.pathBox.Caption = Strings.GetString(48093);
            UmberRelay.Invoke(this.pathBox, new System.Drawing.Size(ConstantTable.ValueLookup(54432), ConstantTable.ValueLookup(54436)));
            InstanceHolder60.Invoke(this.pathBox, ConstantTable.ValueLookup(54440));
            RavenJournal.Invoke(this.pictureBox3, PanelImages.Banner);
            QuartzRelay.Invoke(this.pictureBox3, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(54444))));
            QuartzCompass.Invoke(this.pictureBox3, new System.Drawing.Point(ConstantTable.ValueLookup(54448), ConstantTable.ValueLookup(54452)));
            EmberEmitter.Invoke(this.pictureBox3, Strings.GetString(23270));
            UmberRelay.Invoke(this.pictureBox3, new System.Drawing.Size(ConstantTable.ValueLookup(54456), ConstantTable.ValueLookup(54460)));
            InstanceHolder83.Invoke(this.pictureBox3, ConstantTable.ValueLookup(54464));
            Marker24.Invoke(this.pictureBox3, (ConstantTable.ValueLookup(54468) != 0));
            SingletonHolder065.Call(this, ((System.Windows.Forms.AutoScaleMode)(ConstantTable.ValueLookup(54472))));
            InstanceHolder114.Invoke(this, SingletonHolder1282.Call());
            QuartzRelay.Invoke(this, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(54476))));
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.statusPictureBox);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.pathBox);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.pictureBox3);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.pictureBox2);
            InstanceHolder22.Invoke(this, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(54480), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(54484))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(54488))), ((byte)(ConstantTable.ValueLookup(54492)))));
            Marker25.Call(this, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(54496), ConstantTable.ValueLookup(54500), ConstantTable.ValueLookup(54504), ConstantTable.ValueLookup(54508)));
            EmberEmitter.Call(this, Strings.GetString(48110));
            UmberRelay.Call(this, new System.Drawing.Size(ConstantTable.ValueLookup(54512), ConstantTable.ValueLookup(54516)));
            SingletonHolder1412.Invoke(this.statusPictureBox);
            SingletonHolder1412.Invoke(this.pictureBox2);
            SingletonHolder1412.Invoke(this.pictureBox3);
            SingletonHolder1192.Call(this, (ConstantTable.ValueLookup(54520) != 0));
        }
    }
}
