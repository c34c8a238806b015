using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
   public sealed class ThreePaneListForm : BaseForm2
   {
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
         WillowMarker.Invoke(this, Constants.ValueLookup(13108) != 0);
         Holder035.Invoke(this, new EventHandler(OnLoad));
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
         int index = Constants.ValueLookup(12744);
         FeatureFlags2 d = FeatureFlags2.Current;
         SingletonHolder071.Apply(firstItems, (d == null ? Constants.ValueLookup(12752) : (DialogHost.IsActive ? 1 : 0) == Constants.ValueLookup(12748) ? 1 : 0) != 0);
         ThumbnailPanel obj = secondItems;
         int secondVisible;
         if (d != null)
         {
            secondVisible = (DialogHost.IsActive ? 1 : 0) == Constants.ValueLookup(12756) ? 1 : 0;
         }
         else
         {
            secondVisible = Constants.ValueLookup(12760);
         }
         SingletonHolder071.Apply(obj, secondVisible != 0);
         SingletonHolder071.Apply(thirdItems, (d == null ? Constants.ValueLookup(12768) : (DialogHost.IsActive ? 1 : 0) == Constants.ValueLookup(12764) ? 1 : 0) != 0);
         if (WillowHolder.Invoke())
         {
            firstItems.SetItemImage(index, d.IsEnabled, (WillowHolder.Invoke() ? 1 : 0) == Constants.ValueLookup(12776));
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               InstanceHolder106.Apply(components);
            }
         }
         SingletonHolder128.Invoke(this, disposing);
      }

      private void InitializeComponent()
      {
         firstListView = ServiceHolder022.Invoke();
         firstNameHeader = HollowJournal.Invoke();
         firstValueHeader = HollowJournal.Invoke();
         secondListView = ServiceHolder022.Invoke();
         secondNameHeader = HollowJournal.Invoke();
         secondValueHeader = HollowJournal.Invoke();
         thirdListView = ServiceHolder022.Invoke();
         thirdNameHeader = HollowJournal.Invoke();
         thirdValueHeader = HollowJournal.Invoke();
         SingletonHolder1202.Invoke(this);
         SingletonHolder1132.Apply(firstListView, Constants.ValueLookup(12792) != 0);
         InstanceHolder114.Apply(firstListView, SingletonHolder1282.Invoke());
         ListView.ColumnHeaderCollection columnHeaderCollection = SableMark.Apply(firstListView);
         ColumnHeader[] value = new ColumnHeader[Constants.ValueLookup(12796)];
         value[Constants.ValueLookup(12800)] = firstNameHeader;
         value[Constants.ValueLookup(12804)] = firstValueHeader;
         ServiceHolder050.Apply(columnHeaderCollection, value);
         InstanceHolder22.Apply(firstListView, HollowTicket.Invoke(Strings.GetString(349), Constants.FloatLookup(12808), (FontStyle)Constants.ValueLookup(12812), (GraphicsUnit)Constants.ValueLookup(12816), (byte)Constants.ValueLookup(12820)));
         SingletonHolder134.Apply(firstListView, ServiceHolder100.Invoke());
         SingletonHolder021.Apply(firstListView, Constants.ValueLookup(12824) != 0);
         InstanceHolder109.Apply(firstListView, (ColumnHeaderStyle)Constants.ValueLookup(12828));
         ServiceHolder065.Apply(firstListView, (ImeMode)Constants.ValueLookup(12832));
         SingletonHolder66.Apply(firstListView, Constants.ValueLookup(12836) != 0);
         QuartzCompass.Apply(firstListView, new Point(Constants.ValueLookup(12840), Constants.ValueLookup(12844)));
         SingletonHolder48.Apply(firstListView, Constants.ValueLookup(12848) != 0);
         EmberEmitter.Apply(firstListView, Strings.GetString(13552));
         Holder037.Apply(firstListView, Constants.ValueLookup(12852) != 0);
         Holder053.Apply(firstListView, Constants.ValueLookup(12856) != 0);
         UmberRelay.Apply(firstListView, new Size(Constants.ValueLookup(12860), Constants.ValueLookup(12864)));
         InstanceHolder60.Apply(firstListView, Constants.ValueLookup(12868));
         InstanceHolder36.Apply(firstListView, Constants.ValueLookup(12872) != 0);
         QuartzAnchor.Apply(firstListView, (View)Constants.ValueLookup(12876));
         ServiceHolder063.Apply(firstNameHeader, "");
         InstanceHolder145.Apply(firstNameHeader, Constants.ValueLookup(12880));
         ServiceHolder063.Apply(firstValueHeader, Strings.GetString(10280));
         InstanceHolder145.Apply(firstValueHeader, Constants.ValueLookup(12884));
         SingletonHolder1132.Apply(secondListView, Constants.ValueLookup(12888) != 0);
         InstanceHolder114.Apply(secondListView, SingletonHolder1282.Invoke());
         ListView.ColumnHeaderCollection columnHeaderCollection2 = SableMark.Apply(secondListView);
         ColumnHeader[] value2 = new ColumnHeader[Constants.ValueLookup(12892)];
         value2[Constants.ValueLookup(12896)] = secondNameHeader;
         value2[Constants.ValueLookup(12900)] = secondValueHeader;
         ServiceHolder050.Apply(columnHeaderCollection2, value2);
         InstanceHolder22.Apply(secondListView, HollowTicket.Invoke(Strings.GetString(349), Constants.FloatLookup(12904), (FontStyle)Constants.ValueLookup(12908), (GraphicsUnit)Constants.ValueLookup(12912), (byte)Constants.ValueLookup(12916)));
         SingletonHolder134.Apply(secondListView, ServiceHolder100.Invoke());
         SingletonHolder021.Apply(secondListView, Constants.ValueLookup(12920) != 0);
         InstanceHolder109.Apply(secondListView, (ColumnHeaderStyle)Constants.ValueLookup(12924));
         ServiceHolder065.Apply(secondListView, (ImeMode)Constants.ValueLookup(12928));
         SingletonHolder66.Apply(secondListView, Constants.ValueLookup(12932) != 0);
         QuartzCompass.Apply(secondListView, new Point(Constants.ValueLookup(12936), Constants.ValueLookup(12940)));
         SingletonHolder48.Apply(secondListView, Constants.ValueLookup(12944) != 0);
         EmberEmitter.Apply(secondListView, Strings.GetString(13583));
         Holder037.Apply(secondListView, Constants.ValueLookup(12948) != 0);
         Holder053.Apply(secondListView, Constants.ValueLookup(12952) != 0);
         UmberRelay.Apply(secondListView, new Size(Constants.ValueLookup(12956), Constants.ValueLookup(12960)));
         InstanceHolder60.Apply(secondListView, Constants.ValueLookup(12964));
         InstanceHolder36.Apply(secondListView, Constants.ValueLookup(12968) != 0);
         QuartzAnchor.Apply(secondListView, (View)Constants.ValueLookup(12972));
         ServiceHolder063.Apply(secondNameHeader, "");
         InstanceHolder145.Apply(secondNameHeader, Constants.ValueLookup(12976));
         ServiceHolder063.Apply(secondValueHeader, Strings.GetString(10280));
         InstanceHolder145.Apply(secondValueHeader, Constants.ValueLookup(12980));
         SingletonHolder1132.Apply(thirdListView, Constants.ValueLookup(12984) != 0);
         InstanceHolder114.Apply(thirdListView, SingletonHolder1282.Invoke());
         ListView.ColumnHeaderCollection columnHeaderCollection3 = SableMark.Apply(thirdListView);
         ColumnHeader[] value3 = new ColumnHeader[Constants.ValueLookup(12988)];
         value3[Constants.ValueLookup(12992)] = thirdNameHeader;
         value3[Constants.ValueLookup(12996)] = thirdValueHeader;
         ServiceHolder050.Apply(columnHeaderCollection3, value3);
         InstanceHolder22.Apply(thirdListView, HollowTicket.Invoke(Strings.GetString(349), Constants.FloatLookup(13000), (FontStyle)Constants.ValueLookup(13004), (GraphicsUnit)Constants.ValueLookup(13008), (byte)Constants.ValueLookup(13012)));
         SingletonHolder134.Apply(thirdListView, ServiceHolder100.Invoke());
         SingletonHolder021.Apply(thirdListView, Constants.ValueLookup(13016) != 0);
         InstanceHolder109.Apply(thirdListView, (ColumnHeaderStyle)Constants.ValueLookup(13020));
         ServiceHolder065.Apply(thirdListView, (ImeMode)Constants.ValueLookup(13024));
         SingletonHolder66.Apply(thirdListView, Constants.ValueLookup(13028) != 0);
         QuartzCompass.Apply(thirdListView, new Point(Constants.ValueLookup(13032), Constants.ValueLookup(13036)));
         SingletonHolder48.Apply(thirdListView, Constants.ValueLookup(13040) != 0);
         EmberEmitter.Apply(thirdListView, Strings.GetString(13690));
         Holder037.Apply(thirdListView, Constants.ValueLookup(13044) != 0);
         Holder053.Apply(thirdListView, Constants.ValueLookup(13048) != 0);
         UmberRelay.Apply(thirdListView, new Size(Constants.ValueLookup(13052), Constants.ValueLookup(13056)));
         InstanceHolder60.Apply(thirdListView, Constants.ValueLookup(13060));
         InstanceHolder36.Apply(thirdListView, Constants.ValueLookup(13064) != 0);
         QuartzAnchor.Apply(thirdListView, (View)Constants.ValueLookup(13068));
         ServiceHolder063.Apply(thirdNameHeader, "");
         InstanceHolder145.Apply(thirdNameHeader, Constants.ValueLookup(13072));
         ServiceHolder063.Apply(thirdValueHeader, Strings.GetString(10280));
         InstanceHolder145.Apply(thirdValueHeader, Constants.ValueLookup(13076));
         SingletonHolder065.Invoke(this, (AutoScaleMode)Constants.ValueLookup(13080));
         InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
         QuartzRelay.Apply(this, (ImageLayout)Constants.ValueLookup(13084));
         InstanceHolder123.Apply(NobleMarker.Invoke(this), thirdListView);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), secondListView);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), firstListView);
         Marker02.Apply(this, Constants.ValueLookup(13088) != 0);
         Marker25.Invoke(this, new Padding(Constants.ValueLookup(13092)));
         EmberEmitter.Invoke(this, Strings.GetString(14296));
         UmberRelay.Invoke(this, new Size(Constants.ValueLookup(13096), Constants.ValueLookup(13100)));
         SingletonHolder1192.Invoke(this, Constants.ValueLookup(13104) != 0);
      }
   }
}
