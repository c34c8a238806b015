/*
 * Hosts twenty page controls in one panel, hands that panel to an AuditLog for page switching, and
 * drives four buttons on the shared ChartLayout toolbar. Each time visibility changes, and
 * SingletonHolder048 agrees, the toolbar is rebuilt. The content page is then looked up from the
 * active gallery's selected item, and two paths are derived from it. The fourth and previous
 * buttons move the AuditLog between those paths, or leave the form. The constructor's order
 * matters: the panel must exist before pages are added, and the paths must be set before any
 * button is used.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    
    public sealed class MainForm22 : BaseForm
    {
        private bool toolbarEnabled;
        private AuditLog auditLog;
        private ContentPage contentPage;
        /// <summary>
        /// Set on load from the content page. filePath is derived from this folder and a fixed
        /// string, and both are compared against auditLog.Context by the button handlers.
        /// </summary>
        private string baseFolder;
        private string filePath;
        private IContainer components;
        private Panel contentPanel;
        

        public MainForm22()
        {
            // Both paths start as empty strings rather than null, so the handlers always receive a
            // string even before the first load.
            this.baseFolder = string.Empty;
            this.filePath = string.Empty;
            // Must run before InitializePages, because contentPanel is created here and adding
            // pages to it before then would fail.
            this.InitializeComponent();
            this.FormName = Strings.GetString(63340);
            this.Title = Localizer.Translate(Strings.GetString(63355));
            SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(68836) != 0);
            // VisibleChanged fires on both showing and hiding, so the handler runs each time and
            // relies on SingletonHolder048 to decide whether to act.
            base.VisibleChanged += new EventHandler(this.MainForm22_Load);
            this.InitializePages();
        }
        
        private void InitializePages()
        {
            this.contentPanel.Controls.Add(new PhotoCardForm());
            this.contentPanel.Controls.Add(new DashboardForm());
            this.contentPanel.Controls.Add(new ImageViewerForm());
            this.contentPanel.Controls.Add(new ThumbnailGalleryControl());
            this.contentPanel.Controls.Add(new PreviewForm());
            this.contentPanel.Controls.Add(new SpecialFunctionEditor());
            this.contentPanel.Controls.Add(new MonitorForm());
            this.contentPanel.Controls.Add(new GaugeForm());
            this.contentPanel.Controls.Add(new MainForm16());
            this.contentPanel.Controls.Add(new CatalogForm());
            this.contentPanel.Controls.Add(new PageSetupForm());
            this.contentPanel.Controls.Add(new MainForm14());
            this.contentPanel.Controls.Add(new MainForm8());
            this.contentPanel.Controls.Add(new MainForm9());
            this.contentPanel.Controls.Add(new PhotoViewForm());
            this.contentPanel.Controls.Add(new GalleryPanel());
            this.contentPanel.Controls.Add(new ImageGalleryPanel2());
            this.contentPanel.Controls.Add(new PreviewControl());
            this.contentPanel.Controls.Add(new MainForm15());
            this.contentPanel.Controls.Add(new DashboardForm2());
            // The AuditLog is built only after all twenty pages are in the panel, and it receives
            // the panel itself; all later page switching goes through it.
            this.auditLog = new AuditLog(this.contentPanel);
            this.auditLog.Initialize();
        }
        
        private void MainForm22_Load(object sender, EventArgs e)
        {
            if (SingletonHolder048.Invoke(this))
            {
                // The toolbar is shared, so it is cleared and then refilled on every qualifying
                // visibility change, rebinding the four handlers to this instance.
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(68744), ToolbarButtonPrev.Image, (ChartLayout.State)ConstantTable.ValueLookup(68748), new StatusHandler(this.OnPreviousClick));
                ChartLayout.AddButton(ConstantTable.ValueLookup(68752), ImageResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(68756), new StatusHandler(this.OnSecondButtonClick));
                ChartLayout.AddButton(ConstantTable.ValueLookup(68760), PlaceholderResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(68764), new StatusHandler(this.OnThirdButtonClick));
                ChartLayout.AddButton(ConstantTable.ValueLookup(68768), ActionImages.Image, (ChartLayout.State)ConstantTable.ValueLookup(68772), new StatusHandler(this.OnFourthButtonClick));
                // The "as" cast yields null when the found page is not a ContentPage. In that case
                // the paths keep their earlier values, and the toolbar is still updated below.
                this.contentPage = ((ChartHost)AppSettings2.ActiveHost).FindPage(((IGalleryEvents)AppSettings2.ActiveGallery).SelectedItem) as ContentPage;
                if (this.contentPage != null)
                {
                    this.baseFolder = Holder080.Invoke(Strings.GetString(63279), Marker59.Apply(this.contentPage));
                    this.filePath = Holder080.Invoke(this.baseFolder, Strings.GetString(21497));
                    // The page is shown only when the log's context differs from this page's key,
                    // so the same page is not shown twice on repeated visibility changes.
                    if (this.auditLog.Context != Marker59.Apply(this.contentPage))
                    {
                        this.auditLog.ShowPage(this.baseFolder, ((ChartHost)AppSettings2.ActiveHost).FindPage(((IGalleryEvents)AppSettings2.ActiveGallery).SelectedItem));
                    }
                }
                this.UpdateToolbar();
            }
        }
        
        public override void RefreshState()
        {
            this.UpdateToolbar();
        }
        
        private void OnSecondButtonClick()
        {
        }
        
        private void OnThirdButtonClick()
        {
        }
        
        private void OnFourthButtonClick()
        {
            // The AuditLog switches to filePath only if it holds that path and is not already on
            // it. If the path is absent or already current, control falls through to
            // AppFlags.ShowForm.
            if (this.auditLog.Contains(this.filePath))
            {
                if (this.auditLog.Context != this.filePath)
                {
                    this.auditLog.ShowPage(this.filePath, ((ChartHost)AppSettings2.ActiveHost).FindPage(((IGalleryEvents)AppSettings2.ActiveGallery).SelectedItem));
                    return;
                }
            }
            AppFlags.ShowForm(Strings.GetString(51375));
        }
        
        private void OnPreviousClick()
        {
            // When XenonRelay holds for the current context and filePath, the step stays inside
            // the log. Otherwise the gallery is closed and the app goes back.
            if (XenonRelay.Invoke(this.auditLog.Context, this.filePath))
            {
                this.auditLog.ShowPrevious();
                return;
            }
            ((IGalleryEvents)AppSettings2.ActiveGallery).Close();
            AppFlags.GoBack();
        }
        
        private void UpdateToolbar()
        {
            // Button states change only while this flag is true.
            if (this.toolbarEnabled)
            {
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(68780), (ChartLayout.State) ConstantTable.ValueLookup(68784));
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(68788), (ChartLayout.State) ConstantTable.ValueLookup(68792));
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; the base class is always
            // called.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Layout is suspended while the panel and form are sized, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.contentPanel = new Panel();
            this.SuspendLayout();
            this.contentPanel.Location = new System.Drawing.Point(ConstantTable.ValueLookup(68796), ConstantTable.ValueLookup(68800));
            this.contentPanel.Padding = new Padding(ConstantTable.ValueLookup(68804));
            this.contentPanel.Name = Strings.GetString(63286);
            this.contentPanel.Size = new System.Drawing.Size(ConstantTable.ValueLookup(68808), ConstantTable.ValueLookup(68812));
            this.contentPanel.TabIndex = ConstantTable.ValueLookup(68816);
            this.AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(68820);
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            this.Controls.Add(this.contentPanel);
            this.Name = Strings.GetString(63317);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(68824), ConstantTable.ValueLookup(68828));
            this.ResumeLayout(ConstantTable.ValueLookup(68832) != 0);
        }
    }
}
