using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class PhotoGalleryForm2 : BaseForm2
	{
		private GridControl2 currentGrid;
		private object syncRoot;
		private SeriesItem[] seriesItems;
		private AnimatedButton[] headerButtons;
		private AnimatedButton[] footerButtons;
		private IContainer components;
		private SeriesItem seriesItem1;
		private AnimatedButton headerButton1;
		private AnimatedButton footerButton1;
		private AnimatedButton footerButton2;
		private AnimatedButton headerButton2;
		private SeriesItem seriesItem2;
		private AnimatedButton footerButton3;
		private AnimatedButton headerButton3;
		private SeriesItem seriesItem3;
		private AnimatedButton footerButton4;
		private AnimatedButton headerButton4;
		private SeriesItem seriesItem4;
		private SeriesItem totalItem;

		public PhotoGalleryForm2()
		{
			syncRoot = new object();
			InitializeComponent();
			WillowMarker.Invoke(this, ConstantTable.ValueLookup(4456) != 0);
			Holder035.Invoke(this, new EventHandler(OnViewEvent));
			SeriesItem[] items = new SeriesItem[ConstantTable.ValueLookup(4460)];
			items[ConstantTable.ValueLookup(4464)] = seriesItem1;
			items[ConstantTable.ValueLookup(4468)] = seriesItem2;
			items[ConstantTable.ValueLookup(4472)] = seriesItem3;
			items[ConstantTable.ValueLookup(4476)] = seriesItem4;
			seriesItems = items;
			AnimatedButton[] headers = new AnimatedButton[ConstantTable.ValueLookup(4480)];
			headers[ConstantTable.ValueLookup(4484)] = headerButton1;
			headers[ConstantTable.ValueLookup(4488)] = headerButton2;
			headers[ConstantTable.ValueLookup(4492)] = headerButton3;
			headers[ConstantTable.ValueLookup(4496)] = headerButton4;
			headerButtons = headers;
			AnimatedButton[] footers = new AnimatedButton[ConstantTable.ValueLookup(4500)];
			footers[ConstantTable.ValueLookup(4504)] = footerButton1;
			footers[ConstantTable.ValueLookup(4508)] = footerButton2;
			footers[ConstantTable.ValueLookup(4512)] = footerButton3;
			footers[ConstantTable.ValueLookup(4516)] = footerButton4;
			footerButtons = footers;
			for (int i = ConstantTable.ValueLookup(4520); i < ConstantTable.ValueLookup(4532); i += ConstantTable.ValueLookup(4528))
			{
				seriesItems[i].BorderWidth = ConstantTable.ValueLookup(4524);
				seriesItems[i].Images = SeriesFrameSet.Frames;
				headerButtons[i].Frames = ButtonFrameSet.Frames;
				footerButtons[i].Frames = ButtonFrameSet.Frames;
			}
			totalItem.Images = TotalFrameSet.Frames;
			totalItem.State = (SeriesItem.BorderKind)ConstantTable.ValueLookup(4536);
			((IGalleryEvents)AppSettings2.GalleryEvents).Cleared += new IGalleryEvents.ClearedHandler(OnGalleryCleared);
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemHovered += new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemChanged += new IGalleryEvents.ItemChangedHandler(OnItemChanged);
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemClicked += new IGalleryEvents.ItemClickedHandler(OnItemClicked);
		}

		private void OnItemChanged(object sender, int index)
		{
			lock (syncRoot)
			{
				currentGrid = ((ChartHost)AppSettings2.Charts).GetItem(index) as GridControl2;
			}
			if (currentGrid != null)
			{
				if (seriesItem1.InvokeRequired)
				{
					RefreshCallback callback = new RefreshCallback(RefreshView);
					Invoke(callback);
					return;
				}
				RefreshView();
			}
		}

		private void OnGalleryCleared(object sender)
		{
		}

		private void OnItemHovered(object sender, int index)
		{
			lock (syncRoot)
			{
				currentGrid = ((ChartHost)AppSettings2.Charts).GetItem(index) as GridControl2;
			}
			if (currentGrid != null)
			{
				if (seriesItem1.InvokeRequired)
				{
					RefreshCallback callback = new RefreshCallback(RefreshView);
					Invoke(callback);
					return;
				}
				RefreshView();
			}
		}

		private void OnItemClicked(object sender, string key)
		{
			OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.GalleryEvents).SelectedIndex);
		}

		private void OnViewEvent(object sender, EventArgs e)
		{
			if (currentGrid != null)
			{
				SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(3184) != 0);
				return;
			}
			SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(3188) != 0);
		}

		public override void RefreshView()
		{
			lock (syncRoot)
			{
				if (currentGrid != null)
				{
					base.RefreshView();
					totalItem.DisplayText = currentGrid.Primary.Value.ToText(ConstantTable.ValueLookup(3196));
					totalItem.ValueRange = new Range<double>(
						DataBinding.Min(currentGrid.LowerCell.Value, currentGrid.UpperCell.Value).GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(3200)),
						DataBinding.Max(currentGrid.LowerCell.Value, currentGrid.UpperCell.Value).GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(3204)));
					for (int i = ConstantTable.ValueLookup(3208); i < ConstantTable.ValueLookup(3248); i += ConstantTable.ValueLookup(3244))
					{
						ElementStyling.ApplyState<SeriesItem, BorderBinding>(seriesItems[i], currentGrid.GetRowCell(i), ContentPage.RowStates[i], currentGrid.IsLocked, MainForm10.ShowTolerance);
						headerButtons[i].State = (AnimatedButton.DockMode)(ContentPage.RowStates[i] ? ConstantTable.ValueLookup(3216) : ConstantTable.ValueLookup(3212));
						footerButtons[i].State = (AnimatedButton.DockMode)(ContentPage.RowStates[i] ? ConstantTable.ValueLookup(3224) : ConstantTable.ValueLookup(3220));
						seriesItems[i].ValueRange = new Range<double>(
							currentGrid.Limits.Bounds.Lower.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(3228)),
							currentGrid.Limits.Bounds.Upper.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(3232)));
						headerButtons[i].DisplayText = currentGrid.GetHeaderCell(i).Value.ToText(ConstantTable.ValueLookup(3236));
						footerButtons[i].DisplayText = currentGrid.GetFooterCell(i).Value.ToText(ConstantTable.ValueLookup(3240));
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				((IGalleryEvents)AppSettings2.GalleryEvents).Cleared -= new IGalleryEvents.ClearedHandler(OnGalleryCleared);
				((IGalleryEvents)AppSettings2.GalleryEvents).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
				((IGalleryEvents)AppSettings2.GalleryEvents).ItemChanged -= new IGalleryEvents.ItemChangedHandler(OnItemChanged);
				((IGalleryEvents)AppSettings2.GalleryEvents).ItemClicked -= new IGalleryEvents.ItemClickedHandler(OnItemClicked);
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PhotoGalleryForm2));
			seriesItem1 = new SeriesItem();
			headerButton1 = new AnimatedButton();
			footerButton1 = new AnimatedButton();
			footerButton2 = new AnimatedButton();
			headerButton2 = new AnimatedButton();
			seriesItem2 = new SeriesItem();
			footerButton3 = new AnimatedButton();
			headerButton3 = new AnimatedButton();
			seriesItem3 = new SeriesItem();
			footerButton4 = new AnimatedButton();
			headerButton4 = new AnimatedButton();
			seriesItem4 = new SeriesItem();
			totalItem = new SeriesItem();
			SuspendLayout();
			// 
			// seriesItem1
			// 
			seriesItem1.AutoAnimate = ConstantTable.ValueLookup(3252) != 0;
			InstanceHolder114.Invoke(seriesItem1, Holder091.Invoke());
			seriesItem1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3256);
			seriesItem1.ShowBorder = ConstantTable.ValueLookup(3260) != 0;
			seriesItem1.BorderWidth = ConstantTable.ValueLookup(3264);
			seriesItem1.PrimaryColor = SingletonHolder024.Invoke();
			seriesItem1.SecondaryColor = Holder121.Invoke();
			seriesItem1.GridColor = ServiceHolder100.Invoke();
			seriesItem1.AxisColor = XenonVault.Invoke();
			seriesItem1.Location = new Point(ConstantTable.ValueLookup(3268), ConstantTable.ValueLookup(3272));
			seriesItem1.Name = Strings.GetString(2713);
			seriesItem1.TextSize = ConstantTable.LabelLookup(3276);
			seriesItem1.CaptionColor = XenonVault.Invoke();
			seriesItem1.State = (SeriesItem.BorderKind)ConstantTable.ValueLookup(3284);
			seriesItem1.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(3288);
			seriesItem1.ShowScale = ConstantTable.ValueLookup(3292) != 0;
			seriesItem1.ShowLimits = ConstantTable.ValueLookup(3296) != 0;
			seriesItem1.ShowCaption = ConstantTable.ValueLookup(3300) != 0;
			seriesItem1.Size = new Size(ConstantTable.ValueLookup(3304), ConstantTable.ValueLookup(3308));
			seriesItem1.TabIndex = ConstantTable.ValueLookup(3312);
			seriesItem1.Decimals = ConstantTable.ValueLookup(3316);
			seriesItem1.Format = Strings.GetString(1176);
			seriesItem1.Increment = ConstantTable.LabelLookup(3320);
			Image[] seriesFrames1 = new Image[ConstantTable.ValueLookup(3328)];
			seriesFrames1[ConstantTable.ValueLookup(3332)] = (Image)resources.GetObject(Strings.GetString(2738));
			seriesFrames1[ConstantTable.ValueLookup(3336)] = (Image)resources.GetObject(Strings.GetString(2781));
			seriesFrames1[ConstantTable.ValueLookup(3340)] = (Image)resources.GetObject(Strings.GetString(2826));
			seriesFrames1[ConstantTable.ValueLookup(3344)] = (Image)resources.GetObject(Strings.GetString(2871));
			seriesItem1.Images = seriesFrames1;
			seriesItem1.TextFormat = Strings.GetString(2916);
			seriesItem1.TextColor = ServiceHolder100.Invoke();
			seriesItem1.WrapText = ConstantTable.ValueLookup(3348) != 0;
			seriesItem1.Value = ConstantTable.LabelLookup(3352);
			seriesItem1.DisplayText = Strings.GetString(2923);
			// 
			// headerButton1
			// 
			headerButton1.AutoAnimate = ConstantTable.ValueLookup(3360) != 0;
			InstanceHolder114.Invoke(headerButton1, Holder091.Invoke());
			headerButton1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3364);
			headerButton1.BorderWidth = ConstantTable.ValueLookup(3368);
			headerButton1.PrimaryColor = SingletonHolder024.Invoke();
			headerButton1.SecondaryColor = Holder121.Invoke();
			headerButton1.Location = new Point(ConstantTable.ValueLookup(3372), ConstantTable.ValueLookup(3376));
			headerButton1.Name = Strings.GetString(2942);
			headerButton1.TextSize = ConstantTable.LabelLookup(3380);
			headerButton1.CaptionColor = XenonVault.Invoke();
			headerButton1.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(3388);
			headerButton1.ShowCaption = ConstantTable.ValueLookup(3392) != 0;
			headerButton1.Size = new Size(ConstantTable.ValueLookup(3396), ConstantTable.ValueLookup(3400));
			headerButton1.TabIndex = ConstantTable.ValueLookup(3404);
			Image[] headerFrames1 = new Image[ConstantTable.ValueLookup(3408)];
			headerFrames1[ConstantTable.ValueLookup(3412)] = (Image)resources.GetObject(Strings.GetString(2969));
			headerFrames1[ConstantTable.ValueLookup(3416)] = (Image)resources.GetObject(Strings.GetString(3014));
			headerFrames1[ConstantTable.ValueLookup(3420)] = (Image)resources.GetObject(Strings.GetString(3061));
			headerFrames1[ConstantTable.ValueLookup(3424)] = (Image)resources.GetObject(Strings.GetString(3108));
			headerButton1.Frames = headerFrames1;
			headerButton1.TextFormat = Strings.GetString(3155);
			headerButton1.TextColor = ServiceHolder100.Invoke();
			headerButton1.WrapText = ConstantTable.ValueLookup(3428) != 0;
			headerButton1.Value = ConstantTable.LabelLookup(3432);
			headerButton1.DisplayText = Strings.GetString(3174);
			// 
			// footerButton1
			// 
			footerButton1.AutoAnimate = ConstantTable.ValueLookup(3440) != 0;
			InstanceHolder114.Invoke(footerButton1, Holder091.Invoke());
			footerButton1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3444);
			footerButton1.BorderWidth = ConstantTable.ValueLookup(3448);
			footerButton1.PrimaryColor = SingletonHolder024.Invoke();
			footerButton1.SecondaryColor = Holder121.Invoke();
			footerButton1.Location = new Point(ConstantTable.ValueLookup(3452), ConstantTable.ValueLookup(3456));
			footerButton1.Name = Strings.GetString(3213);
			footerButton1.TextSize = ConstantTable.LabelLookup(3460);
			footerButton1.CaptionColor = XenonVault.Invoke();
			footerButton1.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(3468);
			footerButton1.ShowCaption = ConstantTable.ValueLookup(3472) != 0;
			footerButton1.Size = new Size(ConstantTable.ValueLookup(3476), ConstantTable.ValueLookup(3480));
			footerButton1.TabIndex = ConstantTable.ValueLookup(3484);
			Image[] footerFrames1 = new Image[ConstantTable.ValueLookup(3488)];
			footerFrames1[ConstantTable.ValueLookup(3492)] = (Image)resources.GetObject(Strings.GetString(3236));
			footerFrames1[ConstantTable.ValueLookup(3496)] = (Image)resources.GetObject(Strings.GetString(3277));
			footerFrames1[ConstantTable.ValueLookup(3500)] = (Image)resources.GetObject(Strings.GetString(3320));
			footerFrames1[ConstantTable.ValueLookup(3504)] = (Image)resources.GetObject(Strings.GetString(3363));
			footerButton1.Frames = footerFrames1;
			footerButton1.TextFormat = Strings.GetString(3155);
			footerButton1.TextColor = ServiceHolder100.Invoke();
			footerButton1.WrapText = ConstantTable.ValueLookup(3508) != 0;
			footerButton1.Value = ConstantTable.LabelLookup(3512);
			footerButton1.DisplayText = Strings.GetString(3174);
			// 
			// footerButton2
			// 
			footerButton2.AutoAnimate = ConstantTable.ValueLookup(3520) != 0;
			InstanceHolder114.Invoke(footerButton2, Holder091.Invoke());
			footerButton2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3524);
			footerButton2.BorderWidth = ConstantTable.ValueLookup(3528);
			footerButton2.PrimaryColor = SingletonHolder024.Invoke();
			footerButton2.SecondaryColor = Holder121.Invoke();
			footerButton2.Location = new Point(ConstantTable.ValueLookup(3532), ConstantTable.ValueLookup(3536));
			footerButton2.Name = Strings.GetString(3406);
			footerButton2.TextSize = ConstantTable.LabelLookup(3540);
			footerButton2.CaptionColor = XenonVault.Invoke();
			footerButton2.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(3548);
			footerButton2.ShowCaption = ConstantTable.ValueLookup(3552) != 0;
			footerButton2.Size = new Size(ConstantTable.ValueLookup(3556), ConstantTable.ValueLookup(3560));
			footerButton2.TabIndex = ConstantTable.ValueLookup(3564);
			Image[] footerFrames2 = new Image[ConstantTable.ValueLookup(3568)];
			footerFrames2[ConstantTable.ValueLookup(3572)] = (Image)resources.GetObject(Strings.GetString(3429));
			footerFrames2[ConstantTable.ValueLookup(3576)] = (Image)resources.GetObject(Strings.GetString(3470));
			footerFrames2[ConstantTable.ValueLookup(3580)] = (Image)resources.GetObject(Strings.GetString(3513));
			footerFrames2[ConstantTable.ValueLookup(3584)] = (Image)resources.GetObject(Strings.GetString(3556));
			footerButton2.Frames = footerFrames2;
			footerButton2.TextFormat = Strings.GetString(3155);
			footerButton2.TextColor = ServiceHolder100.Invoke();
			footerButton2.WrapText = ConstantTable.ValueLookup(3588) != 0;
			footerButton2.Value = ConstantTable.LabelLookup(3592);
			footerButton2.DisplayText = Strings.GetString(3174);
			// 
			// headerButton2
			// 
			headerButton2.AutoAnimate = ConstantTable.ValueLookup(3600) != 0;
			InstanceHolder114.Invoke(headerButton2, Holder091.Invoke());
			headerButton2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3604);
			headerButton2.BorderWidth = ConstantTable.ValueLookup(3608);
			headerButton2.PrimaryColor = SingletonHolder024.Invoke();
			headerButton2.SecondaryColor = Holder121.Invoke();
			headerButton2.Location = new Point(ConstantTable.ValueLookup(3612), ConstantTable.ValueLookup(3616));
			headerButton2.Name = Strings.GetString(3599);
			headerButton2.TextSize = ConstantTable.LabelLookup(3620);
			headerButton2.CaptionColor = XenonVault.Invoke();
			headerButton2.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(3628);
			headerButton2.ShowCaption = ConstantTable.ValueLookup(3632) != 0;
			headerButton2.Size = new Size(ConstantTable.ValueLookup(3636), ConstantTable.ValueLookup(3640));
			headerButton2.TabIndex = ConstantTable.ValueLookup(3644);
			Image[] headerFrames2 = new Image[ConstantTable.ValueLookup(3648)];
			headerFrames2[ConstantTable.ValueLookup(3652)] = (Image)resources.GetObject(Strings.GetString(3626));
			headerFrames2[ConstantTable.ValueLookup(3656)] = (Image)resources.GetObject(Strings.GetString(3671));
			headerFrames2[ConstantTable.ValueLookup(3660)] = (Image)resources.GetObject(Strings.GetString(3718));
			headerFrames2[ConstantTable.ValueLookup(3664)] = (Image)resources.GetObject(Strings.GetString(3765));
			headerButton2.Frames = headerFrames2;
			headerButton2.TextFormat = Strings.GetString(3155);
			headerButton2.TextColor = ServiceHolder100.Invoke();
			headerButton2.WrapText = ConstantTable.ValueLookup(3668) != 0;
			headerButton2.Value = ConstantTable.LabelLookup(3672);
			headerButton2.DisplayText = Strings.GetString(3174);
			// 
			// seriesItem2
			// 
			seriesItem2.AutoAnimate = ConstantTable.ValueLookup(3680) != 0;
			InstanceHolder114.Invoke(seriesItem2, Holder091.Invoke());
			seriesItem2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3684);
			seriesItem2.ShowBorder = ConstantTable.ValueLookup(3688) != 0;
			seriesItem2.BorderWidth = ConstantTable.ValueLookup(3692);
			seriesItem2.PrimaryColor = SingletonHolder024.Invoke();
			seriesItem2.SecondaryColor = Holder121.Invoke();
			seriesItem2.GridColor = ServiceHolder100.Invoke();
			seriesItem2.AxisColor = XenonVault.Invoke();
			seriesItem2.Location = new Point(ConstantTable.ValueLookup(3696), ConstantTable.ValueLookup(3700));
			seriesItem2.Name = Strings.GetString(3812);
			seriesItem2.TextSize = ConstantTable.LabelLookup(3704);
			seriesItem2.CaptionColor = XenonVault.Invoke();
			seriesItem2.State = (SeriesItem.BorderKind)ConstantTable.ValueLookup(3712);
			seriesItem2.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(3716);
			seriesItem2.ShowScale = ConstantTable.ValueLookup(3720) != 0;
			seriesItem2.ShowLimits = ConstantTable.ValueLookup(3724) != 0;
			seriesItem2.ShowCaption = ConstantTable.ValueLookup(3728) != 0;
			seriesItem2.Size = new Size(ConstantTable.ValueLookup(3732), ConstantTable.ValueLookup(3736));
			seriesItem2.TabIndex = ConstantTable.ValueLookup(3740);
			seriesItem2.Decimals = ConstantTable.ValueLookup(3744);
			seriesItem2.Format = Strings.GetString(1176);
			seriesItem2.Increment = ConstantTable.LabelLookup(3748);
			Image[] seriesFrames2 = new Image[ConstantTable.ValueLookup(3756)];
			seriesFrames2[ConstantTable.ValueLookup(3760)] = (Image)resources.GetObject(Strings.GetString(3837));
			seriesFrames2[ConstantTable.ValueLookup(3764)] = (Image)resources.GetObject(Strings.GetString(3880));
			seriesFrames2[ConstantTable.ValueLookup(3768)] = (Image)resources.GetObject(Strings.GetString(3925));
			seriesFrames2[ConstantTable.ValueLookup(3772)] = (Image)resources.GetObject(Strings.GetString(3970));
			seriesItem2.Images = seriesFrames2;
			seriesItem2.TextFormat = Strings.GetString(2916);
			seriesItem2.TextColor = ServiceHolder100.Invoke();
			seriesItem2.WrapText = ConstantTable.ValueLookup(3776) != 0;
			seriesItem2.Value = ConstantTable.LabelLookup(3780);
			seriesItem2.DisplayText = Strings.GetString(2923);
			// 
			// footerButton3
			// 
			footerButton3.AutoAnimate = ConstantTable.ValueLookup(3788) != 0;
			InstanceHolder114.Invoke(footerButton3, Holder091.Invoke());
			footerButton3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3792);
			footerButton3.BorderWidth = ConstantTable.ValueLookup(3796);
			footerButton3.PrimaryColor = SingletonHolder024.Invoke();
			footerButton3.SecondaryColor = Holder121.Invoke();
			footerButton3.Location = new Point(ConstantTable.ValueLookup(3800), ConstantTable.ValueLookup(3804));
			footerButton3.Name = Strings.GetString(4015);
			footerButton3.TextSize = ConstantTable.LabelLookup(3808);
			footerButton3.CaptionColor = XenonVault.Invoke();
			footerButton3.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(3816);
			footerButton3.ShowCaption = ConstantTable.ValueLookup(3820) != 0;
			footerButton3.Size = new Size(ConstantTable.ValueLookup(3824), ConstantTable.ValueLookup(3828));
			footerButton3.TabIndex = ConstantTable.ValueLookup(3832);
			Image[] footerFrames3 = new Image[ConstantTable.ValueLookup(3836)];
			footerFrames3[ConstantTable.ValueLookup(3840)] = (Image)resources.GetObject(Strings.GetString(4038));
			footerFrames3[ConstantTable.ValueLookup(3844)] = (Image)resources.GetObject(Strings.GetString(4079));
			footerFrames3[ConstantTable.ValueLookup(3848)] = (Image)resources.GetObject(Strings.GetString(4122));
			footerFrames3[ConstantTable.ValueLookup(3852)] = (Image)resources.GetObject(Strings.GetString(4165));
			footerButton3.Frames = footerFrames3;
			footerButton3.TextFormat = Strings.GetString(3155);
			footerButton3.TextColor = ServiceHolder100.Invoke();
			footerButton3.WrapText = ConstantTable.ValueLookup(3856) != 0;
			footerButton3.Value = ConstantTable.LabelLookup(3860);
			footerButton3.DisplayText = Strings.GetString(3174);
			// 
			// headerButton3
			// 
			headerButton3.AutoAnimate = ConstantTable.ValueLookup(3868) != 0;
			InstanceHolder114.Invoke(headerButton3, Holder091.Invoke());
			headerButton3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3872);
			headerButton3.BorderWidth = ConstantTable.ValueLookup(3876);
			headerButton3.PrimaryColor = SingletonHolder024.Invoke();
			headerButton3.SecondaryColor = Holder121.Invoke();
			headerButton3.Location = new Point(ConstantTable.ValueLookup(3880), ConstantTable.ValueLookup(3884));
			headerButton3.Name = Strings.GetString(4208);
			headerButton3.TextSize = ConstantTable.LabelLookup(3888);
			headerButton3.CaptionColor = XenonVault.Invoke();
			headerButton3.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(3896);
			headerButton3.ShowCaption = ConstantTable.ValueLookup(3900) != 0;
			headerButton3.Size = new Size(ConstantTable.ValueLookup(3904), ConstantTable.ValueLookup(3908));
			headerButton3.TabIndex = ConstantTable.ValueLookup(3912);
			Image[] headerFrames3 = new Image[ConstantTable.ValueLookup(3916)];
			headerFrames3[ConstantTable.ValueLookup(3920)] = (Image)resources.GetObject(Strings.GetString(4235));
			headerFrames3[ConstantTable.ValueLookup(3924)] = (Image)resources.GetObject(Strings.GetString(4280));
			headerFrames3[ConstantTable.ValueLookup(3928)] = (Image)resources.GetObject(Strings.GetString(4327));
			headerFrames3[ConstantTable.ValueLookup(3932)] = (Image)resources.GetObject(Strings.GetString(4374));
			headerButton3.Frames = headerFrames3;
			headerButton3.TextFormat = Strings.GetString(3155);
			headerButton3.TextColor = ServiceHolder100.Invoke();
			headerButton3.WrapText = ConstantTable.ValueLookup(3936) != 0;
			headerButton3.Value = ConstantTable.LabelLookup(3940);
			headerButton3.DisplayText = Strings.GetString(3174);
			// 
			// seriesItem3
			// 
			seriesItem3.AutoAnimate = ConstantTable.ValueLookup(3948) != 0;
			InstanceHolder114.Invoke(seriesItem3, Holder091.Invoke());
			seriesItem3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(3952);
			seriesItem3.ShowBorder = ConstantTable.ValueLookup(3956) != 0;
			seriesItem3.BorderWidth = ConstantTable.ValueLookup(3960);
			seriesItem3.PrimaryColor = SingletonHolder024.Invoke();
			seriesItem3.SecondaryColor = Holder121.Invoke();
			seriesItem3.GridColor = ServiceHolder100.Invoke();
			seriesItem3.AxisColor = XenonVault.Invoke();
			seriesItem3.Location = new Point(ConstantTable.ValueLookup(3964), ConstantTable.ValueLookup(3968));
			seriesItem3.Name = Strings.GetString(4421);
			seriesItem3.TextSize = ConstantTable.LabelLookup(3972);
			seriesItem3.CaptionColor = XenonVault.Invoke();
			seriesItem3.State = (SeriesItem.BorderKind)ConstantTable.ValueLookup(3980);
			seriesItem3.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(3984);
			seriesItem3.ShowScale = ConstantTable.ValueLookup(3988) != 0;
			seriesItem3.ShowLimits = ConstantTable.ValueLookup(3992) != 0;
			seriesItem3.ShowCaption = ConstantTable.ValueLookup(3996) != 0;
			seriesItem3.Size = new Size(ConstantTable.ValueLookup(4000), ConstantTable.ValueLookup(4004));
			seriesItem3.TabIndex = ConstantTable.ValueLookup(4008);
			seriesItem3.Decimals = ConstantTable.ValueLookup(4012);
			seriesItem3.Format = Strings.GetString(1176);
			seriesItem3.Increment = ConstantTable.LabelLookup(4016);
			Image[] seriesFrames3 = new Image[ConstantTable.ValueLookup(4024)];
			seriesFrames3[ConstantTable.ValueLookup(4028)] = (Image)resources.GetObject(Strings.GetString(4446));
			seriesFrames3[ConstantTable.ValueLookup(4032)] = (Image)resources.GetObject(Strings.GetString(4489));
			seriesFrames3[ConstantTable.ValueLookup(4036)] = (Image)resources.GetObject(Strings.GetString(4534));
			seriesFrames3[ConstantTable.ValueLookup(4040)] = (Image)resources.GetObject(Strings.GetString(4579));
			seriesItem3.Images = seriesFrames3;
			seriesItem3.TextFormat = Strings.GetString(2916);
			seriesItem3.TextColor = ServiceHolder100.Invoke();
			seriesItem3.WrapText = ConstantTable.ValueLookup(4044) != 0;
			seriesItem3.Value = ConstantTable.LabelLookup(4048);
			seriesItem3.DisplayText = Strings.GetString(2923);
			// 
			// footerButton4
			// 
			footerButton4.AutoAnimate = ConstantTable.ValueLookup(4056) != 0;
			InstanceHolder114.Invoke(footerButton4, Holder091.Invoke());
			footerButton4.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4060);
			footerButton4.BorderWidth = ConstantTable.ValueLookup(4064);
			footerButton4.PrimaryColor = SingletonHolder024.Invoke();
			footerButton4.SecondaryColor = Holder121.Invoke();
			footerButton4.Location = new Point(ConstantTable.ValueLookup(4068), ConstantTable.ValueLookup(4072));
			footerButton4.Name = Strings.GetString(4624);
			footerButton4.TextSize = ConstantTable.LabelLookup(4076);
			footerButton4.CaptionColor = XenonVault.Invoke();
			footerButton4.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(4084);
			footerButton4.ShowCaption = ConstantTable.ValueLookup(4088) != 0;
			footerButton4.Size = new Size(ConstantTable.ValueLookup(4092), ConstantTable.ValueLookup(4096));
			footerButton4.TabIndex = ConstantTable.ValueLookup(4100);
			Image[] footerFrames4 = new Image[ConstantTable.ValueLookup(4104)];
			footerFrames4[ConstantTable.ValueLookup(4108)] = (Image)resources.GetObject(Strings.GetString(4647));
			footerFrames4[ConstantTable.ValueLookup(4112)] = (Image)resources.GetObject(Strings.GetString(4688));
			footerFrames4[ConstantTable.ValueLookup(4116)] = (Image)resources.GetObject(Strings.GetString(4731));
			footerFrames4[ConstantTable.ValueLookup(4120)] = (Image)resources.GetObject(Strings.GetString(4774));
			footerButton4.Frames = footerFrames4;
			footerButton4.TextFormat = Strings.GetString(3155);
			footerButton4.TextColor = ServiceHolder100.Invoke();
			footerButton4.WrapText = ConstantTable.ValueLookup(4124) != 0;
			footerButton4.Value = ConstantTable.LabelLookup(4128);
			footerButton4.DisplayText = Strings.GetString(3174);
			// 
			// headerButton4
			// 
			headerButton4.AutoAnimate = ConstantTable.ValueLookup(4136) != 0;
			InstanceHolder114.Invoke(headerButton4, Holder091.Invoke());
			headerButton4.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4140);
			headerButton4.BorderWidth = ConstantTable.ValueLookup(4144);
			headerButton4.PrimaryColor = SingletonHolder024.Invoke();
			headerButton4.SecondaryColor = Holder121.Invoke();
			headerButton4.Location = new Point(ConstantTable.ValueLookup(4148), ConstantTable.ValueLookup(4152));
			headerButton4.Name = Strings.GetString(4817);
			headerButton4.TextSize = ConstantTable.LabelLookup(4156);
			headerButton4.CaptionColor = XenonVault.Invoke();
			headerButton4.State = (AnimatedButton.DockMode)ConstantTable.ValueLookup(4164);
			headerButton4.ShowCaption = ConstantTable.ValueLookup(4168) != 0;
			headerButton4.Size = new Size(ConstantTable.ValueLookup(4172), ConstantTable.ValueLookup(4176));
			headerButton4.TabIndex = ConstantTable.ValueLookup(4180);
			Image[] headerFrames4 = new Image[ConstantTable.ValueLookup(4184)];
			headerFrames4[ConstantTable.ValueLookup(4188)] = (Image)resources.GetObject(Strings.GetString(4844));
			headerFrames4[ConstantTable.ValueLookup(4192)] = (Image)resources.GetObject(Strings.GetString(4889));
			headerFrames4[ConstantTable.ValueLookup(4196)] = (Image)resources.GetObject(Strings.GetString(4936));
			headerFrames4[ConstantTable.ValueLookup(4200)] = (Image)resources.GetObject(Strings.GetString(4983));
			headerButton4.Frames = headerFrames4;
			headerButton4.TextFormat = Strings.GetString(3155);
			headerButton4.TextColor = ServiceHolder100.Invoke();
			headerButton4.WrapText = ConstantTable.ValueLookup(4204) != 0;
			headerButton4.Value = ConstantTable.LabelLookup(4208);
			headerButton4.DisplayText = Strings.GetString(3174);
			// 
			// seriesItem4
			// 
			seriesItem4.AutoAnimate = ConstantTable.ValueLookup(4216) != 0;
			InstanceHolder114.Invoke(seriesItem4, Holder091.Invoke());
			seriesItem4.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4220);
			seriesItem4.ShowBorder = ConstantTable.ValueLookup(4224) != 0;
			seriesItem4.BorderWidth = ConstantTable.ValueLookup(4228);
			seriesItem4.PrimaryColor = SingletonHolder024.Invoke();
			seriesItem4.SecondaryColor = Holder121.Invoke();
			seriesItem4.GridColor = ServiceHolder100.Invoke();
			seriesItem4.AxisColor = XenonVault.Invoke();
			seriesItem4.Location = new Point(ConstantTable.ValueLookup(4232), ConstantTable.ValueLookup(4236));
			seriesItem4.Name = Strings.GetString(5030);
			seriesItem4.TextSize = ConstantTable.LabelLookup(4240);
			seriesItem4.CaptionColor = XenonVault.Invoke();
			seriesItem4.State = (SeriesItem.BorderKind)ConstantTable.ValueLookup(4248);
			seriesItem4.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(4252);
			seriesItem4.ShowScale = ConstantTable.ValueLookup(4256) != 0;
			seriesItem4.ShowLimits = ConstantTable.ValueLookup(4260) != 0;
			seriesItem4.ShowCaption = ConstantTable.ValueLookup(4264) != 0;
			seriesItem4.Size = new Size(ConstantTable.ValueLookup(4268), ConstantTable.ValueLookup(4272));
			seriesItem4.TabIndex = ConstantTable.ValueLookup(4276);
			seriesItem4.Decimals = ConstantTable.ValueLookup(4280);
			seriesItem4.Format = Strings.GetString(1176);
			seriesItem4.Increment = ConstantTable.LabelLookup(4284);
			Image[] seriesFrames4 = new Image[ConstantTable.ValueLookup(4292)];
			seriesFrames4[ConstantTable.ValueLookup(4296)] = (Image)resources.GetObject(Strings.GetString(5055));
			seriesFrames4[ConstantTable.ValueLookup(4300)] = (Image)resources.GetObject(Strings.GetString(5098));
			seriesFrames4[ConstantTable.ValueLookup(4304)] = (Image)resources.GetObject(Strings.GetString(5143));
			seriesFrames4[ConstantTable.ValueLookup(4308)] = (Image)resources.GetObject(Strings.GetString(5188));
			seriesItem4.Images = seriesFrames4;
			seriesItem4.TextFormat = Strings.GetString(2916);
			seriesItem4.TextColor = ServiceHolder100.Invoke();
			seriesItem4.WrapText = ConstantTable.ValueLookup(4312) != 0;
			seriesItem4.Value = ConstantTable.LabelLookup(4316);
			seriesItem4.DisplayText = Strings.GetString(2923);
			// 
			// totalItem
			// 
			totalItem.AutoAnimate = ConstantTable.ValueLookup(4324) != 0;
			InstanceHolder114.Invoke(totalItem, Holder091.Invoke());
			totalItem.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4328);
			totalItem.ShowBorder = ConstantTable.ValueLookup(4332) != 0;
			totalItem.BorderWidth = ConstantTable.ValueLookup(4336);
			totalItem.PrimaryColor = SingletonHolder024.Invoke();
			totalItem.SecondaryColor = Holder121.Invoke();
			totalItem.GridColor = ServiceHolder100.Invoke();
			totalItem.AxisColor = XenonVault.Invoke();
			totalItem.Location = new Point(ConstantTable.ValueLookup(4340), ConstantTable.ValueLookup(4344));
			totalItem.Name = Strings.GetString(5233);
			totalItem.TextSize = ConstantTable.LabelLookup(4348);
			totalItem.CaptionColor = XenonVault.Invoke();
			totalItem.State = (SeriesItem.BorderKind)ConstantTable.ValueLookup(4356);
			totalItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(4360);
			totalItem.ShowScale = ConstantTable.ValueLookup(4364) != 0;
			totalItem.ShowLimits = ConstantTable.ValueLookup(4368) != 0;
			totalItem.ShowCaption = ConstantTable.ValueLookup(4372) != 0;
			totalItem.Size = new Size(ConstantTable.ValueLookup(4376), ConstantTable.ValueLookup(4380));
			totalItem.TabIndex = ConstantTable.ValueLookup(4384);
			totalItem.Decimals = ConstantTable.ValueLookup(4388);
			totalItem.Format = Strings.GetString(1176);
			totalItem.Increment = ConstantTable.LabelLookup(4392);
			Image[] totalFrames = new Image[ConstantTable.ValueLookup(4400)];
			totalFrames[ConstantTable.ValueLookup(4404)] = (Image)resources.GetObject(Strings.GetString(5264));
			totalFrames[ConstantTable.ValueLookup(4408)] = (Image)resources.GetObject(Strings.GetString(5313));
			totalFrames[ConstantTable.ValueLookup(4412)] = (Image)resources.GetObject(Strings.GetString(5364));
			totalFrames[ConstantTable.ValueLookup(4416)] = (Image)resources.GetObject(Strings.GetString(5415));
			totalItem.Images = totalFrames;
			totalItem.TextFormat = Strings.GetString(2916);
			totalItem.TextColor = ServiceHolder100.Invoke();
			totalItem.WrapText = ConstantTable.ValueLookup(4420) != 0;
			totalItem.Value = ConstantTable.LabelLookup(4424);
			totalItem.DisplayText = Strings.GetString(2923);
			// 
			// PhotoGalleryForm2
			// 
			AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(4432);
			InstanceHolder114.Invoke(this, SingletonHolder1282.Invoke());
			BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4436);
			Controls.Add(totalItem);
			Controls.Add(footerButton4);
			Controls.Add(headerButton4);
			Controls.Add(seriesItem4);
			Controls.Add(footerButton3);
			Controls.Add(headerButton3);
			Controls.Add(seriesItem3);
			Controls.Add(footerButton2);
			Controls.Add(headerButton2);
			Controls.Add(seriesItem2);
			Controls.Add(footerButton1);
			Controls.Add(headerButton1);
			Controls.Add(seriesItem1);
			Marker02.Invoke(this, ConstantTable.ValueLookup(4440) != 0);
			Name = Strings.GetString(5466);
			Size = new Size(ConstantTable.ValueLookup(4444), ConstantTable.ValueLookup(4448));
			ResumeLayout(ConstantTable.ValueLookup(4452) != 0);
		}

		private delegate void RefreshCallback();
	}
}
