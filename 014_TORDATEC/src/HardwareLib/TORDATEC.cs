/*
 * Handles load, gallery index changes, title edits and document refresh for the main window. All
 * but the index change return early when no document is open. The index change and title edit push
 * state into the chart and gallery held by AppSettings2, then call RefreshView. Disposal detaches
 * the form's gallery handlers before releasing its components.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace App
{
    /// <summary>
    /// 主要程序界面
    /// </summary>
    public sealed partial class MainForm10 : BaseForm
    {
        #region Delegates
        private delegate void SimpleHandler();
        private delegate void ConfirmHandler(bool accept);

        #endregion

        #region Private Methods
        private void HandleLoad(object sender, EventArgs e)
        {
            if (document == null)
            {
                return;
            }
            AppSettings2.CurrentZoomMode = (AppSettings2.ZoomMode)ConstantTable.ValueLookup(79984);
            AppFlags.ShowForm(Strings.GetString(50022));
        }

        /// <summary>
        /// The index goes to the chart for the gallery's current item first, then to the gallery,
        /// and RefreshView runs after both so it draws the updated selection.
        /// </summary>
        private void OnItemIndexChanged(int index)
        {
            ((ChartHost)AppSettings2.Chart).SelectItem(((IGalleryEvents)AppSettings2.Gallery).CurrentItem, index);
            ((IGalleryEvents)AppSettings2.Gallery).SelectIndex(index);
            RefreshView();
        }

        private void ApplyText(string text)
        {
            if (document == null)
            {
                return;
            }
            document.Title = text;
            RefreshView();
        }

        private void RefreshDocument()
        {
            if (document == null)
            {
                return;
            }
            // The command is given the result of Clone, not the live document.
            ExecuteCommand(document.Clone(document));
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Each -= builds a new delegate with the same target and method, which matches and
            // removes the earlier subscription. AppSettings2.Items outlives this form, so leaving
            // them attached would keep calling into a disposed form.
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.Items).Cleared -= new IGalleryEvents.ClearedHandler(this.AuditSave);
                ((IGalleryEvents)AppSettings2.Items).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(this.AuditChange);
                ((IGalleryEvents)AppSettings2.Items).PageChanged -= new IGalleryEvents.ItemChangedHandler(this.BindRow);
                ((IGalleryEvents)AppSettings2.Items).PermissionRequested -= new IGalleryEvents.PermissionHandler(this.CheckPermissions);
                ((IGalleryEvents)AppSettings2.Items).ItemClicked -= new IGalleryEvents.ItemClickedHandler(this.AuditMessage);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
