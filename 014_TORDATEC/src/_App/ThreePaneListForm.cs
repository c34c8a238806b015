/*
 * Builds a form with three list views, each laid out from table-driven settings in
 * InitializeComponent and then wrapped in a ThumbnailPanel. UpdateItems sets each panel's Blank
 * flag and, when WillowHolder allows, an item image. OnLoad and RefreshView both call it, and
 * RefreshView holds syncRoot while doing so.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
   public sealed class ThreePaneListForm : BaseForm2
   {
      /// <summary>
      /// RefreshView locks on this object, so overlapping refresh calls run UpdateItems one at a
      /// time.
      /// </summary>
      private object syncRoot;
      private ThumbnailPanel firstItems;
      private ThumbnailPanel secondItems;
      private ThumbnailPanel thirdItems;
      private static bool initialized;
      private IContainer components;
      private ListView firstListView;
      private ColumnHeader firstNameHeader;
      private ColumnHeader firstValueHeader;
      private ListView secondListView;
      private ColumnHeader secondNameHeader;
      private ColumnHeader secondValueHeader;
      private ListView thirdListView;
      private ColumnHeader thirdNameHeader;
      private ColumnHeader thirdValueHeader;

      public static bool IsInitialized
      {
         get { return initialized; }
      }

      public ThreePaneListForm()
      {
         syncRoot = new object();
         InitializeComponent();
         EmberEmitter.Invoke(this, Strings.GetString(14317));
         WillowMarker.Invoke(this, ConstantTable.ValueLookup(13108) != 0);
         Holder035.Invoke(this, new EventHandler(OnLoad));
         // The panels must be created after InitializeComponent, because the list views only exist
         // once it has run.
         firstItems = new ThumbnailPanel(firstListView);
         secondItems = new ThumbnailPanel(secondListView);
         thirdItems = new ThumbnailPanel(thirdListView);
         InitializeMyDialog();
      }

      private void OnLoad(object c, EventArgs d)
      {
         if (EmberCompass.Invoke(this))
         {
            UpdateItems();
         }
      }

      public override void RefreshView()
      {
         lock (syncRoot)
         {
            UpdateItems();
         }
      }

      private void InitializeMyDialog()
      {
         if (WillowHolder.Invoke())
         {
            firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(14269)));
         }
      }

      private void UpdateItems()
      {
         int index = ConstantTable.ValueLookup(12744);
         FeatureFlags2 d = FeatureFlags2.Instance;
         // With no FeatureFlags2 instance the flag comes straight from the table. Otherwise
         // DialogHost.IsActive becomes 1 or 0, and Blank is true only when that matches the table
         // value, so active (1) against 1 gives true.
         firstItems.Blank = (d == null ? ConstantTable.ValueLookup(12752) : (DialogHost.IsActive ? 1 : 0) == ConstantTable.ValueLookup(12748) ? 1 : 0) != 0;
         ThumbnailPanel obj = secondItems;
         int secondVisible;
         if (d != null)
         {
            secondVisible = (DialogHost.IsActive ? 1 : 0) == ConstantTable.ValueLookup(12756) ? 1 : 0;
         }
         else
         {
            secondVisible = ConstantTable.ValueLookup(12760);
         }
         obj.Blank = secondVisible != 0;
         thirdItems.Blank = (d == null ? ConstantTable.ValueLookup(12768) : (DialogHost.IsActive ? 1 : 0) == ConstantTable.ValueLookup(12764) ? 1 : 0) != 0;
         if (WillowHolder.Invoke())
         {
            firstItems.SetItemImage(index, d.ExtraEnabled, (WillowHolder.Invoke() ? 1 : 0) == ConstantTable.ValueLookup(12776));
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               // The container is released only when disposing is true, but SingletonHolder128
               // runs in both cases.
               InstanceHolder106.Apply(components);
            }
         }
         SingletonHolder128.Invoke(this, disposing);
      }

      /// <summary>
      /// Runs the same setup steps for each list view, reading every value from ConstantTable, then
      /// attaches the views third, second, first.
      /// </summary>
      private void InitializeComponent()
      {
         firstListView = new ListView();
         firstNameHeader = HollowJournal.Invoke();
         firstValueHeader = HollowJournal.Invoke();
         secondListView = new ListView();
         secondNameHeader = HollowJournal.Invoke();
         secondValueHeader = HollowJournal.Invoke();
         thirdListView = new ListView();
         thirdNameHeader = HollowJournal.Invoke();
         thirdValueHeader = HollowJournal.Invoke();
         SingletonHolder1202.Invoke(this);
         SingletonHolder1132.Apply(firstListView, ConstantTable.ValueLookup(12792) != 0);
         InstanceHolder114.Apply(firstListView, SingletonHolder1282.Invoke());
         ListView.ColumnHeaderCollection columnHeaderCollection = SableMark.Apply(firstListView);
         ColumnHeader[] value = new ColumnHeader[ConstantTable.ValueLookup(12796)];
         value[ConstantTable.ValueLookup(12800)] = firstNameHeader;
         value[ConstantTable.ValueLookup(12804)] = firstValueHeader;
         columnHeaderCollection.AddRange(value);
         InstanceHolder22.Apply(firstListView, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(12808), (FontStyle)ConstantTable.ValueLookup(12812), (GraphicsUnit)ConstantTable.ValueLookup(12816), (byte)ConstantTable.ValueLookup(12820)));
         SingletonHolder134.Apply(firstListView, ServiceHolder100.Invoke());
         SingletonHolder021.Apply(firstListView, ConstantTable.ValueLookup(12824) != 0);
         firstListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(12828);
         firstListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(12832);
         SingletonHolder66.Apply(firstListView, ConstantTable.ValueLookup(12836) != 0);
         QuartzCompass.Apply(firstListView, new Point(ConstantTable.ValueLookup(12840), ConstantTable.ValueLookup(12844)));
         firstListView.MultiSelect = ConstantTable.ValueLookup(12848) != 0;
         EmberEmitter.Apply(firstListView, Strings.GetString(13552));
         Holder037.Apply(firstListView, ConstantTable.ValueLookup(12852) != 0);
         Holder053.Apply(firstListView, ConstantTable.ValueLookup(12856) != 0);
         UmberRelay.Apply(firstListView, new Size(ConstantTable.ValueLookup(12860), ConstantTable.ValueLookup(12864)));
         InstanceHolder60.Apply(firstListView, ConstantTable.ValueLookup(12868));
         firstListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(12872) != 0;
         firstListView.View = (View)ConstantTable.ValueLookup(12876);
         ServiceHolder063.Apply(firstNameHeader, "");
         InstanceHolder145.Apply(firstNameHeader, ConstantTable.ValueLookup(12880));
         ServiceHolder063.Apply(firstValueHeader, Strings.GetString(10280));
         InstanceHolder145.Apply(firstValueHeader, ConstantTable.ValueLookup(12884));
         SingletonHolder1132.Apply(secondListView, ConstantTable.ValueLookup(12888) != 0);
         InstanceHolder114.Apply(secondListView, SingletonHolder1282.Invoke());
         ListView.ColumnHeaderCollection columnHeaderCollection2 = SableMark.Apply(secondListView);
         ColumnHeader[] value2 = new ColumnHeader[ConstantTable.ValueLookup(12892)];
         value2[ConstantTable.ValueLookup(12896)] = secondNameHeader;
         value2[ConstantTable.ValueLookup(12900)] = secondValueHeader;
         columnHeaderCollection2.AddRange(value2);
         InstanceHolder22.Apply(secondListView, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(12904), (FontStyle)ConstantTable.ValueLookup(12908), (GraphicsUnit)ConstantTable.ValueLookup(12912), (byte)ConstantTable.ValueLookup(12916)));
         SingletonHolder134.Apply(secondListView, ServiceHolder100.Invoke());
         SingletonHolder021.Apply(secondListView, ConstantTable.ValueLookup(12920) != 0);
         secondListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(12924);
         secondListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(12928);
         SingletonHolder66.Apply(secondListView, ConstantTable.ValueLookup(12932) != 0);
         QuartzCompass.Apply(secondListView, new Point(ConstantTable.ValueLookup(12936), ConstantTable.ValueLookup(12940)));
         secondListView.MultiSelect = ConstantTable.ValueLookup(12944) != 0;
         EmberEmitter.Apply(secondListView, Strings.GetString(13583));
         Holder037.Apply(secondListView, ConstantTable.ValueLookup(12948) != 0);
         Holder053.Apply(secondListView, ConstantTable.ValueLookup(12952) != 0);
         UmberRelay.Apply(secondListView, new Size(ConstantTable.ValueLookup(12956), ConstantTable.ValueLookup(12960)));
         InstanceHolder60.Apply(secondListView, ConstantTable.ValueLookup(12964));
         secondListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(12968) != 0;
         secondListView.View = (View)ConstantTable.ValueLookup(12972);
         ServiceHolder063.Apply(secondNameHeader, "");
         InstanceHolder145.Apply(secondNameHeader, ConstantTable.ValueLookup(12976));
         ServiceHolder063.Apply(secondValueHeader, Strings.GetString(10280));
         InstanceHolder145.Apply(secondValueHeader, ConstantTable.ValueLookup(12980));
         SingletonHolder1132.Apply(thirdListView, ConstantTable.ValueLookup(12984) != 0);
         InstanceHolder114.Apply(thirdListView, SingletonHolder1282.Invoke());
         ListView.ColumnHeaderCollection columnHeaderCollection3 = SableMark.Apply(thirdListView);
         ColumnHeader[] value3 = new ColumnHeader[ConstantTable.ValueLookup(12988)];
         value3[ConstantTable.ValueLookup(12992)] = thirdNameHeader;
         value3[ConstantTable.ValueLookup(12996)] = thirdValueHeader;
         columnHeaderCollection3.AddRange(value3);
         InstanceHolder22.Apply(thirdListView, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(13000), (FontStyle)ConstantTable.ValueLookup(13004), (GraphicsUnit)ConstantTable.ValueLookup(13008), (byte)ConstantTable.ValueLookup(13012)));
         SingletonHolder134.Apply(thirdListView, ServiceHolder100.Invoke());
         SingletonHolder021.Apply(thirdListView, ConstantTable.ValueLookup(13016) != 0);
         thirdListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(13020);
         thirdListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(13024);
         SingletonHolder66.Apply(thirdListView, ConstantTable.ValueLookup(13028) != 0);
         QuartzCompass.Apply(thirdListView, new Point(ConstantTable.ValueLookup(13032), ConstantTable.ValueLookup(13036)));
         thirdListView.MultiSelect = ConstantTable.ValueLookup(13040) != 0;
         EmberEmitter.Apply(thirdListView, Strings.GetString(13690));
         Holder037.Apply(thirdListView, ConstantTable.ValueLookup(13044) != 0);
         Holder053.Apply(thirdListView, ConstantTable.ValueLookup(13048) != 0);
         UmberRelay.Apply(thirdListView, new Size(ConstantTable.ValueLookup(13052), ConstantTable.ValueLookup(13056)));
         InstanceHolder60.Apply(thirdListView, ConstantTable.ValueLookup(13060));
         thirdListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(13064) != 0;
         thirdListView.View = (View)ConstantTable.ValueLookup(13068);
         ServiceHolder063.Apply(thirdNameHeader, "");
         InstanceHolder145.Apply(thirdNameHeader, ConstantTable.ValueLookup(13072));
         ServiceHolder063.Apply(thirdValueHeader, Strings.GetString(10280));
         InstanceHolder145.Apply(thirdValueHeader, ConstantTable.ValueLookup(13076));
         SingletonHolder065.Invoke(this, (AutoScaleMode)ConstantTable.ValueLookup(13080));
         InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
         QuartzRelay.Apply(this, (ImageLayout)ConstantTable.ValueLookup(13084));
         InstanceHolder123.Apply(NobleMarker.Invoke(this), thirdListView);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), secondListView);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), firstListView);
         Marker02.Apply(this, ConstantTable.ValueLookup(13088) != 0);
         Marker25.Invoke(this, new Padding(ConstantTable.ValueLookup(13092)));
         EmberEmitter.Invoke(this, Strings.GetString(14296));
         UmberRelay.Invoke(this, new Size(ConstantTable.ValueLookup(13096), ConstantTable.ValueLookup(13100)));
         SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(13104) != 0);
      }
   }
}
