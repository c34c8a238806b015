/*
 * A WinForms panel that shows details for the item chosen in the shared gallery,
 * `AppSettings2.Gallery`. Page-change, hover and click events look up that item through
 * `ChartHost.GetItem` and keep it in `SelectionContext` when it is a `SessionState4`. `ShowResult`
 * then fills the result text, the button's coefficient text and, on request, the value ranges of
 * the two `SeriesItem` controls. Calls from other threads go through `Invoke`, and `syncRoot`
 * serializes some of the reads and writes of `SelectionContext`. `Dispose` removes the gallery
 * handlers that the constructor adds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace App
{
	public sealed class ImageGalleryPanel : BaseForm2
	{
		/// <summary>
		/// The current selection, or null when the index yields nothing or an item of another type;
		/// `ShowResult`, `RefreshView` and `OnPanelShown` all branch on it.
		/// </summary>
		private SessionState4 SelectionContext;
		private object syncRoot;
		private IContainer components;
		private SeriesItem rangeItem;
		private AnimatedButton actionButton;
		private SeriesItem resultItem;
		public ImageGalleryPanel()
		{
			// Created before any handler is attached, so the locks in `OnPageChanged` and
			// `RefreshView` never see a null monitor.
			this.syncRoot = new object();
			this.InitializeComponent();
			WillowMarker.Invoke(this, ConstantTable.ValueLookup(4940) != 0);
			Holder035.Invoke(this, new EventHandler(this.OnPanelShown));
			((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(this.OnCleared);
			((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(this.OnItemHovered);
			((IGalleryEvents)AppSettings2.Gallery).PageChanged += new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
			((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(this.OnItemClicked);
			// Must follow `InitializeComponent`, which creates these controls; it replaces the
			// designer image arrays, kinds and texts with shared frame sets and binding texts.
			this.resultItem.Images = ResultFrames.Images;
			this.resultItem.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(4944);
			this.resultItem.DisplayText = new DataBinding(ConstantTable.LabelLookup(4948), (DataBinding.BindingMode)ConstantTable.ValueLookup(4956)).ToString();
			this.rangeItem.Images = LimitFrames.Images;
			this.rangeItem.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(4960);
			this.rangeItem.DisplayText = new BorderBinding(ConstantTable.LabelLookup(4964), (BorderBinding.FieldType)ConstantTable.ValueLookup(4972)).ToString();
			this.actionButton.Frames = ButtonFrames.Images;
			this.actionButton.Kind = (AnimatedButton.DockMode)ConstantTable.ValueLookup(4976);
		}
		private void OnPageChanged(object sender, int index)
		{
			object obj = this.syncRoot;
			bool flag = ConstantTable.ValueLookup(4540) != 0;
			try
			{
				// `Monitor.Enter` sets `flag` once the lock is held, and the finally block exits
				// only in that case.
				Monitor.Enter(obj, ref flag);
				this.SelectionContext = ((ChartHost)AppSettings2.Host).GetItem(index) as SessionState4;
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(obj);
				}
			}
			if (this.SelectionContext != null)
			{
				// If the event is raised off the UI thread, `ShowResult` is marshalled through a
				// synchronous `Invoke`, and the args array carries its single bool argument.
				if (this.rangeItem.InvokeRequired)
				{
					object[] args = new object[ConstantTable.ValueLookup(4544)];
					args[ConstantTable.ValueLookup(4548)] = ConstantTable.ValueLookup(4552) != 0;
					this.Invoke(new ImageGalleryPanel.UpdateResultCallback(this.ShowResult), args);
					return;
				}
				this.ShowResult(ConstantTable.ValueLookup(4556) != 0);
			}
		}
		private void OnCleared(object sender)
		{
		}
		private void OnItemHovered(object sender, int index)
		{
			this.SelectionContext = ((ChartHost)AppSettings2.Host).GetItem(index) as SessionState4;
			if (this.SelectionContext != null)
			{
				if (this.rangeItem.InvokeRequired)
				{
					object[] args = new object[ConstantTable.ValueLookup(4560)];
					args[ConstantTable.ValueLookup(4564)] = ConstantTable.ValueLookup(4568) != 0;
					this.Invoke(new ImageGalleryPanel.UpdateResultCallback(this.ShowResult), args);
					return;
				}
				this.ShowResult(ConstantTable.ValueLookup(4572) != 0);
			}
		}
		private void OnItemClicked(object sender, string key)
		{
			// The click key is not used; the click goes through the hover path with the gallery's
			// current `SelectedIndex`.
			this.OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Gallery).SelectedIndex);
		}
		private void OnPanelShown(object sender, EventArgs e)
		{
			if (this.SelectionContext != null)
			{
				SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(4576) != 0);
				return;
			}
			SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(4580) != 0);
		}
		public override void RefreshView()
		{
			if (this.SelectionContext != null)
			{
				object obj = this.syncRoot;
				bool flag = ConstantTable.ValueLookup(4584) != 0;
				try
				{
					Monitor.Enter(obj, ref flag);
					this.ShowResult(ConstantTable.ValueLookup(4588) != 0);
				}
				finally
				{
					if (flag)
					{
						Monitor.Exit(obj);
					}
				}
			}
		}
		private void ShowResult(bool refresh)
		{
			if (this.SelectionContext != null)
			{
				// Calls the base `RefreshView`, not this class's override, so `RefreshView` →
				// `ShowResult` does not recurse.
				base.RefreshView();
				this.resultItem.DisplayText = AppController.Instance.Texts.GetText(ConstantTable.ValueLookup(4592));
				this.actionButton.DisplayText = this.SelectionContext.Record.Coef.ToText(ConstantTable.ValueLookup(4596));
				if (refresh)
				{
					// Only on a refresh are the limit styling and both value ranges rebuilt;
					// otherwise just the texts change.
					ElementStyling.ApplyState<SeriesItem, BorderBinding>(this.rangeItem, this.SelectionContext.Limits, ConstantTable.ValueLookup(4600) != 0, this.SelectionContext.Tolerance, MainForm10.Settings);
					this.rangeItem.ValueRange = new Range<double>(this.SelectionContext.Bounds.Lower.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(4604)), this.SelectionContext.Bounds.Upper.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(4608)));
					// Taking `Min` and `Max` of the start and end coefficients keeps the lower
					// bound first, even when `End` is below `Start`.
					this.resultItem.ValueRange = new Range<double>(DataBinding.Min(this.SelectionContext.Start.Coef, this.SelectionContext.End.Coef).GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(4612)), DataBinding.Max(this.SelectionContext.Start.Coef, this.SelectionContext.End.Coef).GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(4616)));
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			// The gallery outlives this panel, so its handlers are removed here; otherwise the
			// gallery would keep the disposed panel reachable and keep calling it.
			if (disposing)
			{
				((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(this.OnCleared);
				((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(this.OnItemHovered);
				((IGalleryEvents)AppSettings2.Gallery).PageChanged -= new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
				((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(this.OnItemClicked);
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout is suspended while the three controls are built, styled, given resource image
		/// frames and added, then resumed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ImageGalleryPanel));
			this.rangeItem = new SeriesItem();
			this.actionButton = new AnimatedButton();
			this.resultItem = new SeriesItem();
			this.SuspendLayout();
			this.rangeItem.AutoAnimate = (ConstantTable.ValueLookup(4620) != 0);
			InstanceHolder114.Apply(this.rangeItem, Holder091.Invoke());
			this.rangeItem.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4624);
			this.rangeItem.ShowBorder = (ConstantTable.ValueLookup(4628) != 0);
			this.rangeItem.CornerRadius = ConstantTable.ValueLookup(4632);
			this.rangeItem.BorderColor = SingletonHolder024.Invoke();
			this.rangeItem.FillColor = Holder121.Invoke();
			this.rangeItem.HoverColor = ServiceHolder100.Invoke();
			this.rangeItem.HighlightColor = XenonVault.Invoke();
			this.rangeItem.Location = new Point(ConstantTable.ValueLookup(4636), ConstantTable.ValueLookup(4640));
			this.rangeItem.Name = Strings.GetString(5495);
			this.rangeItem.TextSize = ConstantTable.LabelLookup(4644);
			this.rangeItem.CaptionColor = XenonVault.Invoke();
			this.rangeItem.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(4652);
			this.rangeItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(4656);
			this.rangeItem.ShowCaption = (ConstantTable.ValueLookup(4660) != 0);
			this.rangeItem.ShowValue = (ConstantTable.ValueLookup(4664) != 0);
			this.rangeItem.Selectable = (ConstantTable.ValueLookup(4668) != 0);
			this.rangeItem.Size = new Size(ConstantTable.ValueLookup(4672), ConstantTable.ValueLookup(4676));
			this.rangeItem.TabIndex = ConstantTable.ValueLookup(4680);
			this.rangeItem.ValueDigits = ConstantTable.ValueLookup(4684);
			this.rangeItem.Unit = Strings.GetString(1176);
			this.rangeItem.SubCaption = ConstantTable.LabelLookup(4688);
			Image[] array = new Image[ConstantTable.ValueLookup(4696)];
			array[ConstantTable.ValueLookup(4700)] = (Image)componentResourceManager.GetObject(Strings.GetString(5520));
			array[ConstantTable.ValueLookup(4704)] = (Image)componentResourceManager.GetObject(Strings.GetString(5563));
			array[ConstantTable.ValueLookup(4708)] = (Image)componentResourceManager.GetObject(Strings.GetString(5608));
			array[ConstantTable.ValueLookup(4712)] = (Image)componentResourceManager.GetObject(Strings.GetString(5653));
			this.rangeItem.Images = array;
			this.rangeItem.ToolTipText = Strings.GetString(2916);
			this.rangeItem.TextColor = ServiceHolder100.Invoke();
			this.rangeItem.UseAnimation = (ConstantTable.ValueLookup(4716) != 0);
			this.rangeItem.Formatter = ConstantTable.LabelLookup(4720);
			this.rangeItem.DisplayText = Strings.GetString(5698);
			this.actionButton.AutoAnimate = (ConstantTable.ValueLookup(4728) != 0);
			InstanceHolder114.Apply(this.actionButton, Holder091.Invoke());
			this.actionButton.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4732);
			this.actionButton.CornerRadius = ConstantTable.ValueLookup(4736);
			this.actionButton.BorderColor = SingletonHolder024.Invoke();
			this.actionButton.FillColor = Holder121.Invoke();
			this.actionButton.Location = new Point(ConstantTable.ValueLookup(4740), ConstantTable.ValueLookup(4744));
			this.actionButton.Name = Strings.GetString(5715);
			this.actionButton.TextSize = ConstantTable.LabelLookup(4748);
			this.actionButton.CaptionColor = XenonVault.Invoke();
			this.actionButton.Kind = (AnimatedButton.DockMode)ConstantTable.ValueLookup(4756);
			this.actionButton.Selectable = (ConstantTable.ValueLookup(4760) != 0);
			this.actionButton.Size = new Size(ConstantTable.ValueLookup(4764), ConstantTable.ValueLookup(4768));
			this.actionButton.TabIndex = ConstantTable.ValueLookup(4772);
			Image[] array2 = new Image[ConstantTable.ValueLookup(4776)];
			array2[ConstantTable.ValueLookup(4780)] = (Image)componentResourceManager.GetObject(Strings.GetString(5748));
			array2[ConstantTable.ValueLookup(4784)] = (Image)componentResourceManager.GetObject(Strings.GetString(5799));
			array2[ConstantTable.ValueLookup(4788)] = (Image)componentResourceManager.GetObject(Strings.GetString(5852));
			array2[ConstantTable.ValueLookup(4792)] = (Image)componentResourceManager.GetObject(Strings.GetString(5905));
			this.actionButton.Frames = array2;
			this.actionButton.ToolTipText = Strings.GetString(3155);
			this.actionButton.TextColor = ServiceHolder100.Invoke();
			this.actionButton.AutoAnimate = (ConstantTable.ValueLookup(4796) != 0);
			this.actionButton.Formatter = ConstantTable.LabelLookup(4800);
			this.actionButton.DisplayText = Strings.GetString(3174);
			this.resultItem.AutoAnimate = (ConstantTable.ValueLookup(4808) != 0);
			InstanceHolder114.Apply(this.resultItem, Holder091.Invoke());
			this.resultItem.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4812);
			this.resultItem.ShowBorder = (ConstantTable.ValueLookup(4816) != 0);
			this.resultItem.CornerRadius = ConstantTable.ValueLookup(4820);
			this.resultItem.BorderColor = SingletonHolder024.Invoke();
			this.resultItem.FillColor = Holder121.Invoke();
			this.resultItem.HoverColor = ServiceHolder100.Invoke();
			this.resultItem.HighlightColor = XenonVault.Invoke();
			this.resultItem.Location = new Point(ConstantTable.ValueLookup(4824), ConstantTable.ValueLookup(4828));
			this.resultItem.Name = Strings.GetString(5233);
			this.resultItem.TextSize = ConstantTable.LabelLookup(4832);
			this.resultItem.CaptionColor = XenonVault.Invoke();
			this.resultItem.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(4840);
			this.resultItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(4844);
			this.resultItem.ShowCaption = (ConstantTable.ValueLookup(4848) != 0);
			this.resultItem.ShowValue = (ConstantTable.ValueLookup(4852) != 0);
			this.resultItem.Selectable = (ConstantTable.ValueLookup(4856) != 0);
			this.resultItem.Size = new Size(ConstantTable.ValueLookup(4860), ConstantTable.ValueLookup(4864));
			this.resultItem.TabIndex = ConstantTable.ValueLookup(4868);
			this.resultItem.ValueDigits = ConstantTable.ValueLookup(4872);
			this.resultItem.Unit = Strings.GetString(1176);
			this.resultItem.SubCaption = ConstantTable.LabelLookup(4876);
			Image[] array3 = new Image[ConstantTable.ValueLookup(4884)];
			array3[ConstantTable.ValueLookup(4888)] = (Image)componentResourceManager.GetObject(Strings.GetString(5264));
			array3[ConstantTable.ValueLookup(4892)] = (Image)componentResourceManager.GetObject(Strings.GetString(5313));
			array3[ConstantTable.ValueLookup(4896)] = (Image)componentResourceManager.GetObject(Strings.GetString(5364));
			array3[ConstantTable.ValueLookup(4900)] = (Image)componentResourceManager.GetObject(Strings.GetString(5415));
			this.resultItem.Images = array3;
			this.resultItem.ToolTipText = Strings.GetString(2916);
			this.resultItem.TextColor = ServiceHolder100.Invoke();
			this.resultItem.UseAnimation = (ConstantTable.ValueLookup(4904) != 0);
			this.resultItem.Formatter = ConstantTable.LabelLookup(4908);
			this.resultItem.DisplayText = Strings.GetString(5698);
			this.AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(4916);
			InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
			this.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(4920);
			this.Controls.Add(this.resultItem);
			this.Controls.Add(this.actionButton);
			this.Controls.Add(this.rangeItem);
			Marker02.Apply(this, ConstantTable.ValueLookup(4924) != 0);
			this.Name = Strings.GetString(5958);
			this.Size = new Size(ConstantTable.ValueLookup(4928), ConstantTable.ValueLookup(4932));
			this.ResumeLayout(ConstantTable.ValueLookup(4936) != 0);
		}
		/// <summary>
		/// Matches `ShowResult`'s signature so it can be passed to `Invoke`.
		/// </summary>
		private delegate void UpdateResultCallback(bool UpdateResult);
	}
}
