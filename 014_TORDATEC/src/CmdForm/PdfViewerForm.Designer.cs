namespace App {
    partial class PdfViewerForm {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfViewerForm));
            this.axXpdfViewer1 = new AxXpdfViewer.AxXpdfViewer();
            ((System.ComponentModel.ISupportInitialize)(this.axXpdfViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // axXpdfViewer1
            // 
            this.axXpdfViewer1.Enabled = true;
            this.axXpdfViewer1.Location = new System.Drawing.Point(0, 36);
            this.axXpdfViewer1.Name = "axXpdfViewer1";
            this.axXpdfViewer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axXpdfViewer1.OcxState")));
            this.axXpdfViewer1.Size = new System.Drawing.Size(933, 630);
            this.axXpdfViewer1.TabIndex = 0;
            // 
            // PdfViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            this.Controls.Add(this.axXpdfViewer1);
            this.Name = Strings.GetString(58759);
            this.Size = new System.Drawing.Size(933, 666);
            ((System.ComponentModel.ISupportInitialize)(this.axXpdfViewer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxXpdfViewer.AxXpdfViewer axXpdfViewer1;
    }
}
