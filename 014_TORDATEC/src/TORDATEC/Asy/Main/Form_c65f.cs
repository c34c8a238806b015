namespace App
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class MainForm10 : BaseForm
    {
        // Methods
        private void CheckPageAndRefresh(object c, EventArgs d)
        {
            if (!((IGalleryEvents) AppSettings2.Gallery).IsBusy)
            {
                if (!((IGalleryEvents) AppSettings2.Gallery).IsLocked)
                {
                    bool flag = ((IGalleryEvents) AppSettings2.Gallery).SelectIndex(this.pager.PageIndex + ConstantTable.ValueLookup(79860));
                }
            }
            base.RefreshState();
        }

        private void ShowPopupMenu(object c, MouseEventArgs d)
        {
            this.CheckPageAndRefresh(c, InstanceHolder54.Invoke());
            this.contextMenu.EntryCount = ((ChartHost) AppSettings2.Chart).LastIndex;
            this.contextMenu.SelectedEntry = ((IGalleryEvents) AppSettings2.Gallery).CurrentIndex;
            this.contextMenu.OptionEnabled = this.document != null && XenonRelay.Invoke(this.document.Kind, Strings.GetString(72469));
            this.contextMenu.IsEngaged = StoreRefresher.CookieStore.Enabled;
            this.contextMenu.QueryText = this.document == null ? string.Empty : Localizer.Translate(this.document.Title);
            Point ca = new Point();
            ca = new System.Drawing.Point(ConstantTable.ValueLookup(79864), ConstantTable.ValueLookup(79868));
            this.pager.Location = ca;
            ca.Y = ca.Y - ConstantTable.ValueLookup(79872);
            this.contextMenu.ShowContextMenuAt(this, c, new Point(ConstantTable.ValueLookup(79876), ConstantTable.ValueLookup(79880)));
        }

        private void RefreshView()
        {
            this.ValidateItems();
            bool flag = ((IGalleryEvents) AppSettings2.Gallery).Rebuild();
            this.ClearAndReport();
            this.LoadSourceState();
            AppSettings2.Modified = ConstantTable.ValueLookup(79884) != 0;
        }

        private bool HasMatchingItem()
        {
            for (int i = ConstantTable.ValueLookup(79888); i <= ((ChartHost) AppSettings2.Chart).LastIndex; i += ConstantTable.ValueLookup(79896))
            {
                if ((((ChartHost) AppSettings2.Chart).GetItem(i)).GetType() == ServiceHolder131.Invoke(typeof(Timeline).TypeHandle))
                {
                    return (ConstantTable.ValueLookup(79892) != 0);
                }
            }
            return (ConstantTable.ValueLookup(79900) != 0);
        }

        private void ValidateItems()
        {
            for (int i = ConstantTable.ValueLookup(79904); i <= ((ChartHost) AppSettings2.Chart).LastIndex; i += ConstantTable.ValueLookup(79908))
            {
                if (((((ChartHost) AppSettings2.Chart).GetItem(i)).GetType() == ServiceHolder131.Invoke(typeof(PrintJob).TypeHandle)) || ((((ChartHost) AppSettings2.Chart).GetItem(i)).GetType() == ServiceHolder131.Invoke(typeof(CalcEngine).TypeHandle)))
                {
                    bool flag = ((ChartHost) AppSettings2.Chart).LinkItems(i, ((ChartHost) AppSettings2.Chart).LastIndex);
                }
            }
        }

        private void RemoveMarkedItems()
        {
            for (int i = ((ChartHost) AppSettings2.Chart).LastIndex; i >= ConstantTable.ValueLookup(79920); i -= ConstantTable.ValueLookup(79916))
            {
                if (((((ChartHost) AppSettings2.Chart).GetItem(i)).GetType() == ServiceHolder131.Invoke(typeof(PrintJob).TypeHandle)) || ((((ChartHost) AppSettings2.Chart).GetItem(i)).GetType() == ServiceHolder131.Invoke(typeof(CalcEngine).TypeHandle)))
                {
                    ((ChartHost) AppSettings2.Chart).RemoveAt(i);
                }
            }
        }

        private void OnIdle()
        {
        }

        private void ExecuteCommand(ChildControl c)
        {
            FjordRef.Apply(c, ConstantTable.ValueLookup(79924) != 0);
            ((ChartHost) AppSettings2.Chart).InsertAt(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex, c);
            ContentPage page = c as ContentPage;
            if (!page.IsConfigured)
            {
                page.Configuration = ((ChartHost) AppSettings2.Chart).Configuration;
            }
            this.RefreshView();
        }

        private void OnCommand01(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72486)));
        }

        private void OnCommand02(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72493)));
        }

        private void OnCommand03(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72500)));
        }

        private void OnCommand04(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(51904)));
        }

        private void OnCommand05(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(51913)));
        }

        private void OnCommand06(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72469)));
        }

        private void OnCommand07(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72507)));
        }

        private void OnCommand08(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72530)));
        }

        private void OnCommand09(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72549)));
        }

        private void OnCommand10(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(70726)));
        }

        private void OnCommand11(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72558)));
        }

        private void OnCommand12(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72569)));
        }

        private void OnCommand13(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(63917)));
        }

        private void OnCommand14(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(63873)));
        }

        private void OnCommand15(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(63896)));
        }

        private void OnCommand16(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72590)));
        }

        private void OnCommand17(object c, EventArgs d)
        {
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72617)));
        }

        private void OnRemoveAndRun(object c, EventArgs d)
        {
            this.RemoveMarkedItems();
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72642)));
            bool flag = ((IGalleryEvents) AppSettings2.Gallery).SelectIndex(((ChartHost) AppSettings2.Chart).LastIndex);
        }

        private void OnRemoveAndRunNext(object c, EventArgs d)
        {
            this.RemoveMarkedItems();
            this.ExecuteCommand(EntryRegistry.Instance.CreateItem(Strings.GetString(72665)));
            bool flag = ((IGalleryEvents) AppSettings2.Gallery).SelectIndex(((ChartHost) AppSettings2.Chart).LastIndex);
        }

        private void MoveItemDown(object c, EventArgs d)
        {
            ((ChartHost) AppSettings2.Chart).MoveDown(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex);
            bool flag = ((IGalleryEvents) AppSettings2.Gallery).SelectIndex(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex + ConstantTable.ValueLookup(79928));
            this.RefreshView();
        }

        private void MoveItemUp(object c, EventArgs d)
        {
            ((ChartHost) AppSettings2.Chart).MoveUp(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex);
            bool flag = ((IGalleryEvents) AppSettings2.Gallery).SelectIndex(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex - ConstantTable.ValueLookup(79932));
            this.RefreshView();
        }

        private void SaveItemDialog(object c, EventArgs d)
        {
            if (((ChartHost) AppSettings2.Chart).Items.Count > ConstantTable.ValueLookup(79936))
            {
                ContentPage page = ((ChartHost) AppSettings2.Chart).GetItem(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex) as ContentPage;
                string[] parts = new string[ConstantTable.ValueLookup(79940)];
                parts[ConstantTable.ValueLookup(79944)] = Localizer.Translate(Strings.GetString(72700));
                parts[ConstantTable.ValueLookup(79948)] = Strings.GetString(72715);
                parts[ConstantTable.ValueLookup(79952)] = page.DisplayTitle;
                parts[ConstantTable.ValueLookup(79956)] = Strings.GetString(72720);
                int index = ((IGalleryEvents) AppSettings2.Gallery).CurrentIndex;
                parts[ConstantTable.ValueLookup(79960)] = SingletonHolder1362.Invoke(ref index);
                parts[ConstantTable.ValueLookup(79964)] = Strings.GetString(72729);
                ActionEventArgs a = new ActionEventArgs(string.Concat(parts), Localizer.Translate(Strings.GetString(72700)), null, (ActionEventArgs.ActionKind) ConstantTable.ValueLookup(79968), (ActionEventArgs.ActionStatus) ConstantTable.ValueLookup(79972));
                ServiceHolder110.Apply(a);
                DialogResult dialogResult = ServiceHolder004.Apply(a);
                if (((int) a.DialogResult) == ConstantTable.ValueLookup(79976))
                {
                    ((ChartHost) AppSettings2.Chart).RemoveAt(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex);
                    bool flag = ((IGalleryEvents) AppSettings2.Gallery).SelectIndex(((IGalleryEvents) AppSettings2.Gallery).CurrentIndex - ConstantTable.ValueLookup(79980));
                    this.RefreshView();
                }
            }
        }

        private void ShowNotice(object c, EventArgs d)
        {
            bool flag = AppFlags.ShowForm(Strings.GetString(63340));
        }
    }
}
