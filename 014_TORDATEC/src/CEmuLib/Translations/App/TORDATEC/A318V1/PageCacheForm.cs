/*
 * Edits the bound ranges and tolerances of whichever SessionState3 page is selected in a shared
 * gallery, using six range controls, an action button, and a status label and picture. The
 * constructor builds the controls, then replaces their images, units, decimals, limits and display
 * ranges, and subscribes to the gallery's events. When the gallery's item changes, the page is
 * looked up under syncRoot and LoadPage copies its settings into the controls. Each control's
 * ValueChanged handler writes its range back into the page as a min/max pair. Each
 * ToleranceChanged handler stores the tolerance, recomputes the range and then does the same, and
 * all of them assign AppSettings2.IsModified.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class PageCacheForm : BaseForm2
	{
		/// <summary>
		/// Delegate shape of SetStepComplete, so OnItemHovered can pass it to Control.Invoke with
		/// its single bool argument packed in an object array.
		/// </summary>
		private delegate void StepCompleteHandler(bool StepComplete);

		/// <summary>
		/// Parameterless delegate shape used to pass LoadPage to ServiceHolder067.Invoke from
		/// OnItemChanged.
		/// </summary>
		private delegate void RetryHandler();

		/// <summary>
		/// The page being edited. It is null until the gallery reports a SessionState3 item, and
		/// every ValueChanged and ToleranceChanged handler writes straight into it. OnItemChanged
		/// writes it and RefreshView reads it while holding syncRoot.
		/// </summary>
		private SessionState3 currentPage;

		/// <summary>
		/// Lock object for currentPage. It is created before InitializeComponent, so it exists
		/// before any handler can run.
		/// </summary>
		private object syncRoot;

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components;

		private LabelSlot schemeSlot;

		private LabelSlot pointSlot;

		private SeriesItem axisItem;

		private SeriesItem quantityItem;

		private PictureBox statusPicture;

		private Label statusLabel;

		private SeriesItem secondBorderItem;

		private SeriesItem firstBorderItem;

		private AnimatedButton actionButton;

		/// <summary>
		/// Order matters here: InitializeComponent runs first, and every assignment after it
		/// overrides what the designer code put on the same controls.
		/// </summary>
		public PageCacheForm()
		{
			syncRoot = new object();
			InitializeComponent();
			WillowMarker.Invoke(this, ConstantTable.ValueLookup(8320) != 0);
			// Hooks OnLoaded to this form through Holder035. OnLoaded then loads currentPage if a
			// gallery selection arrived before loading.
			Holder035.Invoke(this, new EventHandler(OnLoaded));
			statusPicture.SizeMode = (PictureBoxSizeMode)ConstantTable.ValueLookup(8324);
			// These shared image sets replace the resource images that InitializeComponent loaded
			// into the same controls.
			schemeSlot.Images = FillKind.Images;
			pointSlot.Images = ExitIcons.Images;
			axisItem.Images = DefaultColors.Images;
			quantityItem.Images = ColorKind.Images;
			firstBorderItem.Images = ImageSet1.Images;
			secondBorderItem.Images = ImageSet2.Images;
			actionButton.Frames = ImageSet3.Images;
			axisItem.ValueChanged += AxisValueChanged;
			quantityItem.ValueChanged += QuantityValueChanged;
			firstBorderItem.ValueChanged += FirstBorderValueChanged;
			secondBorderItem.ValueChanged += SecondBorderValueChanged;
			axisItem.ToleranceChanged += AxisToleranceChanged;
			quantityItem.ToleranceChanged += QuantityToleranceChanged;
			firstBorderItem.ToleranceChanged += FirstBorderToleranceChanged;
			secondBorderItem.ToleranceChanged += SecondBorderToleranceChanged;
			schemeSlot.ValueChanged += SchemeValueChanged;
			schemeSlot.ToleranceChanged += SchemeToleranceChanged;
			pointSlot.ValueChanged += PointValueChanged;
			pointSlot.ToleranceChanged += PointToleranceChanged;
			// Unit text, decimals and unit visibility are set again from ConstantTable. Each unit
			// string comes from the GetUnit of the value type that the matching ValueChanged
			// handler builds, for the kind picked by the table.
			axisItem.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(8328));
			axisItem.Decimals = ConstantTable.ValueLookup(8332);
			axisItem.ShowUnit = ConstantTable.ValueLookup(8336) != 0;
			quantityItem.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(8340));
			quantityItem.Decimals = ConstantTable.ValueLookup(8344);
			quantityItem.ShowUnit = ConstantTable.ValueLookup(8348) != 0;
			schemeSlot.Unit = ColorScheme.GetUnit((ColorScheme.RangeKind)ConstantTable.ValueLookup(8352));
			schemeSlot.DecimalPlaces = ConstantTable.ValueLookup(8356);
			schemeSlot.AltDecimalPlaces = ConstantTable.ValueLookup(8360);
			schemeSlot.AltUnitText = BindingMode.GetUnit((BindingMode.FontFamilyName)ConstantTable.ValueLookup(8364));
			pointSlot.Unit = DataPoint.GetUnit((DataPoint.StringFormat)ConstantTable.ValueLookup(8368));
			pointSlot.DecimalPlaces = ConstantTable.ValueLookup(8372);
			pointSlot.AltDecimalPlaces = ConstantTable.ValueLookup(8376);
			pointSlot.AltUnitText = BindingMode.GetUnit((BindingMode.FontFamilyName)ConstantTable.ValueLookup(8380));
			// The two LabelSlot controls take their DisplayFactor from LabelLookup, replacing the
			// designer values.
			schemeSlot.DisplayFactor = ConstantTable.LabelLookup(8384);
			pointSlot.DisplayFactor = ConstantTable.LabelLookup(8392);
			// The action button gets its unit and decimals here. Editable is the inverse of the
			// table flag, the same pattern InitializeComponent uses for the SeriesItem controls.
			actionButton.Unit = DataBinding.GetUnit((DataBinding.BindingMode)ConstantTable.ValueLookup(8400));
			actionButton.Decimals = ConstantTable.ValueLookup(8404);
			actionButton.Editable = !(ConstantTable.ValueLookup(8408) != 0);
			firstBorderItem.Unit = BorderBinding.GetUnit((BorderBinding.FieldType)ConstantTable.ValueLookup(8412));
			firstBorderItem.Decimals = ConstantTable.ValueLookup(8416);
			firstBorderItem.ShowUnit = ConstantTable.ValueLookup(8420) != 0;
			secondBorderItem.Unit = BorderBinding.GetUnit((BorderBinding.FieldType)ConstantTable.ValueLookup(8424));
			secondBorderItem.Decimals = ConstantTable.ValueLookup(8428);
			secondBorderItem.ShowUnit = ConstantTable.ValueLookup(8432) != 0;
			// Each control's Limits come from a reference min/max pair: the value is converted to
			// the control's kind with GetValue, then passed through InstanceHolder142.
			// quantityItem takes its pair from IconStyle.Invoke(), while the other three use
			// CalibrationLimits.
			SeriesItem obj = axisItem;
			AxisKind value = CalibrationLimits.PressureLimits.Min;
			double lower = InstanceHolder142.Invoke(value.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(8436)));
			value = CalibrationLimits.PressureLimits.Max;
			obj.Limits = new Range<double>(lower, InstanceHolder142.Invoke(value.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(8440))));
			SeriesItem obj2 = quantityItem;
			Quantity value2 = IconStyle.Invoke().Min;
			double lower2 = InstanceHolder142.Invoke(value2.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(8444)));
			value2 = IconStyle.Invoke().Max;
			obj2.Limits = new Range<double>(lower2, InstanceHolder142.Invoke(value2.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(8448))));
			LabelSlot obj3 = schemeSlot;
			ColorScheme value3 = CalibrationLimits.QuantityLimits.Min;
			// LabelSlot values need an extra LabelLookup argument to GetValue, unlike the
			// SeriesItem values above.
			double lower3 = InstanceHolder142.Invoke(value3.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(8452), ConstantTable.LabelLookup(8456)));
			value3 = CalibrationLimits.QuantityLimits.Max;
			obj3.Limits = new Range<double>(lower3, InstanceHolder142.Invoke(value3.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(8464), ConstantTable.LabelLookup(8468))));
			LabelSlot obj4 = pointSlot;
			DataPoint value4 = CalibrationLimits.BKLeakFlowLimits.Min;
			double lower4 = InstanceHolder142.Invoke(value4.GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(8476), ConstantTable.LabelLookup(8480)));
			value4 = CalibrationLimits.BKLeakFlowLimits.Max;
			obj4.Limits = new Range<double>(lower4, InstanceHolder142.Invoke(value4.GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(8488), ConstantTable.LabelLookup(8492))));
			// DisplayRange is a fixed pair from LabelLookup for each control, separate from the
			// Limits computed above.
			axisItem.DisplayRange = new Range<double>(ConstantTable.LabelLookup(8500), ConstantTable.LabelLookup(8508));
			quantityItem.DisplayRange = new Range<double>(ConstantTable.LabelLookup(8516), ConstantTable.LabelLookup(8524));
			schemeSlot.DisplayRange = new Range<double>(ConstantTable.LabelLookup(8532), ConstantTable.LabelLookup(8540));
			pointSlot.DisplayRange = new Range<double>(ConstantTable.LabelLookup(8548), ConstantTable.LabelLookup(8556));
			((IGalleryEvents)AppSettings2.Gallery).Cleared += OnGalleryCleared;
			((IGalleryEvents)AppSettings2.Gallery).ItemHovered += OnItemHovered;
			((IGalleryEvents)AppSettings2.Gallery).ItemChanged += OnItemChanged;
			((IGalleryEvents)AppSettings2.Gallery).ItemClicked += OnItemClicked;
		}

		/// <summary>
		/// Handles a gallery selection change by resolving the page at index and, if it is a
		/// SessionState3, pushing its settings into the controls.
		/// </summary>
		private void OnItemChanged(object sender, int index)
		{
			object obj = syncRoot;
			// The flag starts from a table value and is then passed by reference to
			// DeltaHolder.Invoke. The finally block releases syncRoot only if the flag says the
			// lock was taken.
			bool lockTaken = ConstantTable.ValueLookup(6668) != 0;
			try
			{
				DeltaHolder.Invoke(obj, ref lockTaken);
				// The as cast yields null when the item is not a SessionState3. Choosing such an
				// item therefore clears currentPage, and the controls keep showing the previous
				// page's values.
				currentPage = ((ChartHost)AppSettings2.Pages).GetItem(index) as SessionState3;
			}
			finally
			{
				if (lockTaken)
				{
					ServiceHolder038.Invoke(obj);
				}
			}
			if (currentPage != null)
			{
				// When this check on axisItem returns true, LoadPage is routed through
				// ServiceHolder067 with this form. Otherwise it runs directly on the current
				// thread.
				if (Holder054.Apply(axisItem))
				{
					RetryHandler method = LoadPage;
					ServiceHolder067.Invoke(this, method);
				}
				else
				{
					LoadPage();
				}
			}
		}

		/// <summary>
		/// Does nothing. Clearing the gallery leaves currentPage and the controls unchanged.
		/// </summary>
		private void OnGalleryCleared(object sender)
		{
		}

		/// <summary>
		/// Reacts only to SessionState3 items. The item at index is looked up but not stored, so
		/// hovering never changes currentPage.
		/// </summary>
		private void OnItemHovered(object sender, int index)
		{
			if (((ChartHost)AppSettings2.Pages).GetItem(index) is SessionState3)
			{
				if (Holder054.Apply(axisItem))
				{
					StepCompleteHandler method = SetStepComplete;
					// The argument array's length and index come from ConstantTable.
					// Control.Invoke passes the array's element to SetStepComplete as its bool
					// parameter, on the thread that owns the form's handle.
					object[] args = new object[ConstantTable.ValueLookup(6672)];
					args[ConstantTable.ValueLookup(6676)] = ConstantTable.ValueLookup(6680) != 0;
					this.Invoke(method, args);
				}
				else
				{
					SetStepComplete(ConstantTable.ValueLookup(6684) != 0);
				}
			}
		}

		/// <summary>
		/// The string key is ignored. A click is treated as a hover over the gallery's currently
		/// selected index, with a sender from InstanceHolder105.
		/// </summary>
		private void OnItemClicked(object sender, string key)
		{
			OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Gallery).SelectedIndex);
		}

		/// <summary>
		/// Passes one table flag to SingletonHolder63 when a page is already chosen, then loads it.
		/// With no page, a different flag is passed and the controls are left as built.
		/// </summary>
		private void OnLoaded(object sender, EventArgs e)
		{
			if (currentPage != null)
			{
				SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(6688) != 0);
				LoadPage();
			}
			else
			{
				SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(6692) != 0);
			}
		}

		/// <summary>
		/// Rebuilds the page's axis bounds from the control's current ValueRange. Max and Min are
		/// wrapped separately, each with its own table-chosen kind, and stored as Range(min, max).
		/// </summary>
		private void AxisValueChanged(object sender, EventArgs e)
		{
			AxisKind value = new AxisKind(axisItem.ValueRange.Max, (AxisKind.BoundKind)ConstantTable.ValueLookup(6696));
			AxisKind value2 = new AxisKind(axisItem.ValueRange.Min, (AxisKind.BoundKind)ConstantTable.ValueLookup(6700));
			currentPage.AxisSetting.Bounds = new Range<AxisKind>(value2, value);
			AppSettings2.IsModified = ConstantTable.ValueLookup(6704) != 0;
		}

		/// <summary>
		/// Stores the new tolerance on the page, then narrows the control's range by it. The lower
		/// end becomes ScaleFactor × (first constant + tolerance) and the upper end ScaleFactor ×
		/// (second constant − tolerance). For example, with ScaleFactor 10 and tolerance 0.2, each
		/// end moves 2 units inward and the range shrinks by 4.
		/// </summary>
		private void AxisToleranceChanged(object sender, EventArgs e)
		{
			currentPage.AxisSetting.Option = new BindingOption(SingletonHolder40.Invoke(axisItem.Tolerance), (BindingOption.FlagKind)ConstantTable.ValueLookup(6708));
			// When the parsed tolerance equals this table value, the range resets to a fixed
			// constant pair instead of being computed from the tolerance.
			if (SingletonHolder40.Invoke(axisItem.Tolerance) == ConstantTable.LabelLookup(6712))
			{
				axisItem.ValueRange = new Range<double>(ConstantTable.LabelLookup(6720), ConstantTable.LabelLookup(6728));
			}
			else
			{
				// The tolerance is read back from the BindingOption just stored, not from the
				// text, so the range uses the value after BindingOption's conversion.
				double num = currentPage.AxisSetting.Option.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(6736));
				axisItem.ValueRange = new Range<double>(axisItem.ScaleFactor * ((double)ConstantTable.LabelLookup(6740) + num), axisItem.ScaleFactor * ((double)ConstantTable.LabelLookup(6748) - num));
			}
			// Runs the value handler directly so the recomputed range is written into the page's
			// bounds straight away.
			AxisValueChanged(sender, e);
			AppSettings2.IsModified = ConstantTable.ValueLookup(6756) != 0;
		}

		/// <summary>
		/// Same as AxisValueChanged, for the quantity setting, using Quantity values.
		/// </summary>
		private void QuantityValueChanged(object sender, EventArgs e)
		{
			Quantity value = new Quantity(quantityItem.ValueRange.Max, (Quantity.ConditionKind)ConstantTable.ValueLookup(6760));
			Quantity value2 = new Quantity(quantityItem.ValueRange.Min, (Quantity.ConditionKind)ConstantTable.ValueLookup(6764));
			currentPage.QuantitySetting.Bounds = new Range<Quantity>(value2, value);
			AppSettings2.IsModified = ConstantTable.ValueLookup(6768) != 0;
		}

		/// <summary>
		/// Same steps as AxisToleranceChanged, applied to quantityItem and the page's quantity
		/// setting.
		/// </summary>
		private void QuantityToleranceChanged(object sender, EventArgs e)
		{
			currentPage.QuantitySetting.Option = new BindingOption(SingletonHolder40.Invoke(quantityItem.Tolerance), (BindingOption.FlagKind)ConstantTable.ValueLookup(6772));
			if (SingletonHolder40.Invoke(quantityItem.Tolerance) == ConstantTable.LabelLookup(6776))
			{
				quantityItem.ValueRange = new Range<double>(ConstantTable.LabelLookup(6784), ConstantTable.LabelLookup(6792));
			}
			else
			{
				double num = currentPage.QuantitySetting.Option.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(6800));
				quantityItem.ValueRange = new Range<double>(quantityItem.ScaleFactor * ((double)ConstantTable.LabelLookup(6804) + num), quantityItem.ScaleFactor * ((double)ConstantTable.LabelLookup(6812) - num));
			}
			QuantityValueChanged(sender, e);
			AppSettings2.IsModified = ConstantTable.ValueLookup(6820) != 0;
		}

		/// <summary>
		/// Same as AxisValueChanged, but ColorScheme takes an extra LabelLookup argument next to
		/// each end's value.
		/// </summary>
		private void SchemeValueChanged(object sender, EventArgs e)
		{
			ColorScheme value = new ColorScheme(schemeSlot.ValueRange.Max, ConstantTable.LabelLookup(6824), (ColorScheme.RangeKind)ConstantTable.ValueLookup(6832));
			ColorScheme value2 = new ColorScheme(schemeSlot.ValueRange.Min, ConstantTable.LabelLookup(6836), (ColorScheme.RangeKind)ConstantTable.ValueLookup(6844));
			currentPage.SchemeSetting.Bounds = new Range<ColorScheme>(value2, value);
			AppSettings2.IsModified = ConstantTable.ValueLookup(6848) != 0;
		}

		/// <summary>
		/// Same steps as AxisToleranceChanged, applied to schemeSlot and the page's scheme setting.
		/// </summary>
		private void SchemeToleranceChanged(object sender, EventArgs e)
		{
			currentPage.SchemeSetting.Option = new BindingOption(SingletonHolder40.Invoke(schemeSlot.Tolerance), (BindingOption.FlagKind)ConstantTable.ValueLookup(6852));
			if (SingletonHolder40.Invoke(schemeSlot.Tolerance) == ConstantTable.LabelLookup(6856))
			{
				schemeSlot.ValueRange = new Range<double>(ConstantTable.LabelLookup(6864), ConstantTable.LabelLookup(6872));
			}
			else
			{
				double num = currentPage.SchemeSetting.Option.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(6880));
				schemeSlot.ValueRange = new Range<double>(schemeSlot.ScaleFactor * ((double)ConstantTable.LabelLookup(6884) + num), schemeSlot.ScaleFactor * ((double)ConstantTable.LabelLookup(6892) - num));
			}
			SchemeValueChanged(sender, e);
			AppSettings2.IsModified = ConstantTable.ValueLookup(6900) != 0;
		}

		/// <summary>
		/// Same steps as AxisToleranceChanged, applied to pointSlot and the page's point setting.
		/// </summary>
		private void PointToleranceChanged(object sender, EventArgs e)
		{
			currentPage.PointSetting.Option = new BindingOption(SingletonHolder40.Invoke(pointSlot.Tolerance), (BindingOption.FlagKind)ConstantTable.ValueLookup(6904));
			if (SingletonHolder40.Invoke(pointSlot.Tolerance) == ConstantTable.LabelLookup(6908))
			{
				pointSlot.ValueRange = new Range<double>(ConstantTable.LabelLookup(6916), ConstantTable.LabelLookup(6924));
			}
			else
			{
				double num = currentPage.PointSetting.Option.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(6932));
				pointSlot.ValueRange = new Range<double>(pointSlot.ScaleFactor * ((double)ConstantTable.LabelLookup(6936) + num), pointSlot.ScaleFactor * ((double)ConstantTable.LabelLookup(6944) - num));
			}
			PointValueChanged(sender, e);
			AppSettings2.IsModified = ConstantTable.ValueLookup(6952) != 0;
		}

		/// <summary>
		/// Same steps as AxisToleranceChanged, applied to firstBorderItem and the page's first
		/// border setting.
		/// </summary>
		private void FirstBorderToleranceChanged(object sender, EventArgs e)
		{
			currentPage.FirstBorderSetting.Option = new BindingOption(SingletonHolder40.Invoke(firstBorderItem.Tolerance), (BindingOption.FlagKind)ConstantTable.ValueLookup(6956));
			if (SingletonHolder40.Invoke(firstBorderItem.Tolerance) == ConstantTable.LabelLookup(6960))
			{
				firstBorderItem.ValueRange = new Range<double>(ConstantTable.LabelLookup(6968), ConstantTable.LabelLookup(6976));
			}
			else
			{
				double num = currentPage.FirstBorderSetting.Option.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(6984));
				firstBorderItem.ValueRange = new Range<double>(firstBorderItem.ScaleFactor * ((double)ConstantTable.LabelLookup(6988) + num), firstBorderItem.ScaleFactor * ((double)ConstantTable.LabelLookup(6996) - num));
			}
			FirstBorderValueChanged(sender, e);
			AppSettings2.IsModified = ConstantTable.ValueLookup(7004) != 0;
		}

		/// <summary>
		/// Same steps as AxisToleranceChanged, applied to secondBorderItem and the page's second
		/// border setting.
		/// </summary>
		private void SecondBorderToleranceChanged(object sender, EventArgs e)
		{
			currentPage.SecondBorderSetting.Option = new BindingOption(SingletonHolder40.Invoke(secondBorderItem.Tolerance), (BindingOption.FlagKind)ConstantTable.ValueLookup(7008));
			if (SingletonHolder40.Invoke(secondBorderItem.Tolerance) == ConstantTable.LabelLookup(7012))
			{
				secondBorderItem.ValueRange = new Range<double>(ConstantTable.LabelLookup(7020), ConstantTable.LabelLookup(7028));
			}
			else
			{
				double num = currentPage.SecondBorderSetting.Option.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(7036));
				secondBorderItem.ValueRange = new Range<double>(secondBorderItem.ScaleFactor * ((double)ConstantTable.LabelLookup(7040) + num), secondBorderItem.ScaleFactor * ((double)ConstantTable.LabelLookup(7048) - num));
			}
			SecondBorderValueChanged(sender, e);
			AppSettings2.IsModified = ConstantTable.ValueLookup(7056) != 0;
		}

		/// <summary>
		/// Same as SchemeValueChanged, building DataPoint ends with their extra LabelLookup
		/// argument.
		/// </summary>
		private void PointValueChanged(object sender, EventArgs e)
		{
			DataPoint value = new DataPoint(pointSlot.ValueRange.Max, ConstantTable.LabelLookup(7060), (DataPoint.StringFormat)ConstantTable.ValueLookup(7068));
			DataPoint value2 = new DataPoint(pointSlot.ValueRange.Min, ConstantTable.LabelLookup(7072), (DataPoint.StringFormat)ConstantTable.ValueLookup(7080));
			currentPage.PointSetting.Bounds = new Range<DataPoint>(value2, value);
			AppSettings2.IsModified = ConstantTable.ValueLookup(7084) != 0;
		}

		/// <summary>
		/// Same as AxisValueChanged, building BorderBinding ends for the first border setting.
		/// </summary>
		private void FirstBorderValueChanged(object sender, EventArgs e)
		{
			BorderBinding value = new BorderBinding(firstBorderItem.ValueRange.Max, (BorderBinding.FieldType)ConstantTable.ValueLookup(7088));
			BorderBinding value2 = new BorderBinding(firstBorderItem.ValueRange.Min, (BorderBinding.FieldType)ConstantTable.ValueLookup(7092));
			currentPage.FirstBorderSetting.Bounds = new Range<BorderBinding>(value2, value);
			AppSettings2.IsModified = ConstantTable.ValueLookup(7096) != 0;
		}

		/// <summary>
		/// Same as FirstBorderValueChanged, for the second border control and setting.
		/// </summary>
		private void SecondBorderValueChanged(object sender, EventArgs e)
		{
			BorderBinding value = new BorderBinding(secondBorderItem.ValueRange.Max, (BorderBinding.FieldType)ConstantTable.ValueLookup(7100));
			BorderBinding value2 = new BorderBinding(secondBorderItem.ValueRange.Min, (BorderBinding.FieldType)ConstantTable.ValueLookup(7104));
			currentPage.SecondBorderSetting.Bounds = new Range<BorderBinding>(value2, value);
			AppSettings2.IsModified = ConstantTable.ValueLookup(7108) != 0;
		}

		/// <summary>
		/// Holds syncRoot while checking and using currentPage, so it cannot overlap with
		/// OnItemChanged replacing the page. With no page, nothing is refreshed.
		/// </summary>
		public override void RefreshView()
		{
			object obj = syncRoot;
			bool lockTaken = ConstantTable.ValueLookup(7112) != 0;
			try
			{
				DeltaHolder.Invoke(obj, ref lockTaken);
				if (currentPage != null)
				{
					SetStepComplete(ConstantTable.ValueLookup(7116) != 0);
					UpdateStatus();
				}
			}
			finally
			{
				if (lockTaken)
				{
					ServiceHolder038.Invoke(obj);
				}
			}
		}

		/// <summary>
		/// Copies every setting of currentPage into its control: the bounds are converted to
		/// doubles with the same kinds the controls use, and the option's value goes into
		/// Tolerance. Callers must make sure currentPage is not null first.
		/// </summary>
		private void LoadPage()
		{
			SeriesItem obj = axisItem;
			AxisKind value = currentPage.AxisSetting.Bounds.Min;
			double m = value.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(7120));
			value = currentPage.AxisSetting.Bounds.Max;
			obj.ValueRange = new Range<double>(m, value.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(7124)));
			SeriesItem obj2 = axisItem;
			BindingOption value2 = currentPage.AxisSetting.Option;
			double x = value2.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(7128));
			// Tolerance is a string, so the double is formatted with the current culture's default
			// ToString.
			obj2.Tolerance = x.ToString();
			SeriesItem obj3 = quantityItem;
			Quantity value3 = currentPage.QuantitySetting.Bounds.Min;
			double lower = value3.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(7132));
			value3 = currentPage.QuantitySetting.Bounds.Max;
			obj3.ValueRange = new Range<double>(lower, value3.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(7136)));
			SeriesItem obj4 = quantityItem;
			value2 = currentPage.QuantitySetting.Option;
			x = value2.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(7140));
			obj4.Tolerance = x.ToString();
			LabelSlot obj5 = schemeSlot;
			ColorScheme value4 = currentPage.SchemeSetting.Bounds.Min;
			double lower2 = value4.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(7144), ConstantTable.LabelLookup(7148));
			value4 = currentPage.SchemeSetting.Bounds.Max;
			obj5.ValueRange = new Range<double>(lower2, value4.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(7156), ConstantTable.LabelLookup(7160)));
			LabelSlot obj6 = schemeSlot;
			value2 = currentPage.SchemeSetting.Option;
			x = value2.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(7168));
			obj6.Tolerance = x.ToString();
			LabelSlot obj7 = pointSlot;
			DataPoint value5 = currentPage.PointSetting.Bounds.Min;
			double lower3 = value5.GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(7172), ConstantTable.LabelLookup(7176));
			value5 = currentPage.PointSetting.Bounds.Max;
			obj7.ValueRange = new Range<double>(lower3, value5.GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(7184), ConstantTable.LabelLookup(7188)));
			LabelSlot obj8 = pointSlot;
			value2 = currentPage.PointSetting.Option;
			x = value2.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(7196));
			obj8.Tolerance = x.ToString();
			// The border settings are read in one expression, min and max each converted with its
			// own table-chosen FieldType.
			firstBorderItem.ValueRange = new Range<double>(currentPage.FirstBorderSetting.Bounds.Min.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(7200)), currentPage.FirstBorderSetting.Bounds.Max.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(7204)));
			SeriesItem obj9 = firstBorderItem;
			value2 = currentPage.FirstBorderSetting.Option;
			x = value2.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(7208));
			obj9.Tolerance = x.ToString();
			secondBorderItem.ValueRange = new Range<double>(currentPage.SecondBorderSetting.Bounds.Min.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(7212)), currentPage.SecondBorderSetting.Bounds.Max.GetValue((BorderBinding.FieldType)ConstantTable.ValueLookup(7216)));
			SeriesItem obj10 = secondBorderItem;
			value2 = currentPage.SecondBorderSetting.Option;
			x = value2.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(7220));
			obj10.Tolerance = x.ToString();
			// After all controls hold the page's values, the step-complete state is set from a
			// table flag.
			SetStepComplete(ConstantTable.ValueLookup(7224) != 0);
		}

		/// <summary>
		/// Shows the page's status. A nonzero StatusCode gets a composed text and an icon; zero
		/// clears both.
		/// </summary>
		private void UpdateStatus()
		{
			if (currentPage.StatusCode != 0)
			{
				Label label = statusLabel;
				uint code = currentPage.StatusCode;
				// The label text is built by InstanceHolder42 from the code as a string, a
				// resource string and the translated StatusMessage.
				SableBeacon.Apply(label, InstanceHolder42.Invoke(code.ToString(), Strings.GetString(8307), Localizer.Translate(currentPage.StatusMessage)));
				statusPicture.Image = SingletonHolder145.Invoke();
			}
			else
			{
				SableBeacon.Apply(statusLabel, string.Empty);
				statusPicture.Image = null;
			}
		}

		/// <summary>
		/// The gallery is reached through the static AppSettings2, so it holds references to this
		/// form's handlers. Detaching them here stops it calling into a disposed form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				((IGalleryEvents)AppSettings2.Gallery).Cleared -= OnGalleryCleared;
				((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= OnItemHovered;
				((IGalleryEvents)AppSettings2.Gallery).ItemChanged -= OnItemChanged;
				((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= OnItemClicked;
			}
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && components != null)
			{
				InstanceHolder106.Apply(components);
			}
			// Hands the rest of the disposal to the base form through SingletonHolder128, whatever
			// the value of disposing.
			SingletonHolder128.Invoke(this, disposing);
		}

		/// <summary>
		/// Creates the status picture, status label, six range controls and action button, and
		/// gives each its layout, colours, text size, resource images, unit, caption and scale
		/// factor. It subscribes the value and tolerance handlers for quantityItem, axisItem,
		/// pointSlot and schemeSlot, then adds all nine controls to the form and sets the form's
		/// own size and scaling. The constructor later overrides several of these values.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(ServiceHolder131.Invoke(typeof(PageCacheForm).TypeHandle));
			statusPicture = Marker04.Invoke();
			quantityItem = new SeriesItem();
			axisItem = new SeriesItem();
			pointSlot = new LabelSlot();
			schemeSlot = new LabelSlot();
			statusLabel = HollowCursor.Invoke();
			secondBorderItem = new SeriesItem();
			firstBorderItem = new SeriesItem();
			actionButton = new AnimatedButton();
			SingletonHolder1452.Apply(statusPicture);
			SingletonHolder1202.Invoke(this);
			QuartzRelay.Apply(statusPicture, (ImageLayout)ConstantTable.ValueLookup(7500));
			QuartzCompass.Apply(statusPicture, new Point(ConstantTable.ValueLookup(7504), ConstantTable.ValueLookup(7508)));
			EmberEmitter.Apply(statusPicture, Strings.GetString(8314));
			UmberRelay.Apply(statusPicture, new Size(ConstantTable.ValueLookup(7512), ConstantTable.ValueLookup(7516)));
			InstanceHolder83.Apply(statusPicture, ConstantTable.ValueLookup(7520));
			Marker24.Apply(statusPicture, ConstantTable.ValueLookup(7524) != 0);
			quantityItem.AutoFit = ConstantTable.ValueLookup(7528) != 0;
			InstanceHolder114.Apply(quantityItem, Holder091.Invoke());
			QuartzRelay.Apply(quantityItem, (ImageLayout)ConstantTable.ValueLookup(7532));
			quantityItem.ShowUnit = ConstantTable.ValueLookup(7536) != 0;
			quantityItem.Decimals = ConstantTable.ValueLookup(7540);
			quantityItem.CaptionColor = SingletonHolder024.Invoke();
			quantityItem.ValueColor = Holder121.Invoke();
			quantityItem.UnitColor = ServiceHolder100.Invoke();
			quantityItem.FieldColor = XenonVault.Invoke();
			QuartzCompass.Apply(quantityItem, new Point(ConstantTable.ValueLookup(7544), ConstantTable.ValueLookup(7548)));
			EmberEmitter.Apply(quantityItem, Strings.GetString(8333));
			quantityItem.TextSize = ConstantTable.LabelLookup(7552);
			quantityItem.BorderColor = XenonVault.Invoke();
			quantityItem.Mode = (SeriesItem.BorderKind)ConstantTable.ValueLookup(7560);
			quantityItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(7564);
			quantityItem.ShowBorder = ConstantTable.ValueLookup(7568) != 0;
			quantityItem.ShowCaption = ConstantTable.ValueLookup(7572) != 0;
			quantityItem.Editable = !(ConstantTable.ValueLookup(7576) != 0);
			UmberRelay.Apply(quantityItem, new Size(ConstantTable.ValueLookup(7580), ConstantTable.ValueLookup(7584)));
			InstanceHolder60.Apply(quantityItem, ConstantTable.ValueLookup(7588));
			quantityItem.CaptionWidth = ConstantTable.ValueLookup(7592);
			quantityItem.Tolerance = Strings.GetString(1176);
			quantityItem.Increment = ConstantTable.LabelLookup(7596);
			SeriesItem obj = quantityItem;
			Image[] images = new Image[ConstantTable.ValueLookup(7604)];
			images[ConstantTable.ValueLookup(7608)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8356));
			images[ConstantTable.ValueLookup(7612)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8397));
			images[ConstantTable.ValueLookup(7616)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8440));
			images[ConstantTable.ValueLookup(7620)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8483));
			obj.Images = images;
			quantityItem.Unit = Strings.GetString(8526);
			quantityItem.HighlightColor = ServiceHolder100.Invoke();
			quantityItem.Highlighted = ConstantTable.ValueLookup(7624) != 0;
			quantityItem.ScaleFactor = ConstantTable.LabelLookup(7628);
			quantityItem.Caption = Strings.GetString(8547);
			quantityItem.ValueChanged += QuantityValueChanged;
			quantityItem.ToleranceChanged += QuantityToleranceChanged;
			axisItem.AutoFit = ConstantTable.ValueLookup(7636) != 0;
			InstanceHolder114.Apply(axisItem, Holder091.Invoke());
			QuartzRelay.Apply(axisItem, (ImageLayout)ConstantTable.ValueLookup(7640));
			axisItem.ShowUnit = ConstantTable.ValueLookup(7644) != 0;
			axisItem.Decimals = ConstantTable.ValueLookup(7648);
			axisItem.CaptionColor = SingletonHolder024.Invoke();
			axisItem.ValueColor = Holder121.Invoke();
			axisItem.UnitColor = ServiceHolder100.Invoke();
			axisItem.FieldColor = XenonVault.Invoke();
			QuartzCompass.Apply(axisItem, new Point(ConstantTable.ValueLookup(7652), ConstantTable.ValueLookup(7656)));
			EmberEmitter.Apply(axisItem, Strings.GetString(8578));
			axisItem.TextSize = ConstantTable.LabelLookup(7660);
			axisItem.BorderColor = XenonVault.Invoke();
			axisItem.Mode = (SeriesItem.BorderKind)ConstantTable.ValueLookup(7668);
			axisItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(7672);
			axisItem.ShowBorder = ConstantTable.ValueLookup(7676) != 0;
			axisItem.ShowCaption = ConstantTable.ValueLookup(7680) != 0;
			axisItem.Editable = !(ConstantTable.ValueLookup(7684) != 0);
			UmberRelay.Apply(axisItem, new Size(ConstantTable.ValueLookup(7688), ConstantTable.ValueLookup(7692)));
			InstanceHolder60.Apply(axisItem, ConstantTable.ValueLookup(7696));
			axisItem.CaptionWidth = ConstantTable.ValueLookup(7700);
			axisItem.Tolerance = Strings.GetString(1176);
			axisItem.Increment = ConstantTable.LabelLookup(7704);
			SeriesItem obj2 = axisItem;
			Image[] images2 = new Image[ConstantTable.ValueLookup(7712)];
			images2[ConstantTable.ValueLookup(7716)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8601));
			images2[ConstantTable.ValueLookup(7720)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8642));
			images2[ConstantTable.ValueLookup(7724)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8685));
			images2[ConstantTable.ValueLookup(7728)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8728));
			obj2.Images = images2;
			axisItem.Unit = Strings.GetString(8526);
			axisItem.HighlightColor = ServiceHolder100.Invoke();
			axisItem.Highlighted = ConstantTable.ValueLookup(7732) != 0;
			axisItem.ScaleFactor = ConstantTable.LabelLookup(7736);
			axisItem.Caption = Strings.GetString(8547);
			axisItem.ValueChanged += AxisValueChanged;
			axisItem.ToleranceChanged += AxisToleranceChanged;
			pointSlot.ShowAltValue = ConstantTable.ValueLookup(7744) != 0;
			pointSlot.AltDecimalPlaces = ConstantTable.ValueLookup(7748);
			pointSlot.AltValueColor = Holder121.Invoke();
			pointSlot.AltFieldColor = XenonVault.Invoke();
			pointSlot.AltUnitText = Strings.GetString(8771);
			pointSlot.AltTextSize = ConstantTable.LabelLookup(7752);
			pointSlot.AltCaption = Strings.GetString(8776);
			pointSlot.AltEnabled = ConstantTable.ValueLookup(7760) != 0;
			InstanceHolder114.Apply(pointSlot, KestrelJournal.Invoke());
			pointSlot.DecimalPlaces = ConstantTable.ValueLookup(7764);
			pointSlot.LabelColor = SingletonHolder024.Invoke();
			pointSlot.ShowFactor = ConstantTable.ValueLookup(7768) != 0;
			pointSlot.DisplayFactor = ConstantTable.LabelLookup(7772);
			pointSlot.ValueColor = Holder121.Invoke();
			pointSlot.UnitColor = ServiceHolder100.Invoke();
			pointSlot.FieldColor = XenonVault.Invoke();
			QuartzCompass.Apply(pointSlot, new Point(ConstantTable.ValueLookup(7780), ConstantTable.ValueLookup(7784)));
			Marker25.Apply(pointSlot, new Padding(ConstantTable.ValueLookup(7788)));
			EmberEmitter.Apply(pointSlot, Strings.GetString(8785));
			pointSlot.Resolution = (uint)ConstantTable.ValueLookup(7792);
			pointSlot.TextSize = ConstantTable.LabelLookup(7796);
			pointSlot.BorderColor = XenonVault.Invoke();
			pointSlot.Mode = (LabelSlot.TileAlignment)ConstantTable.ValueLookup(7804);
			pointSlot.Style = (LabelSlot.TileBorderStyle)ConstantTable.ValueLookup(7808);
			pointSlot.ShowBorder = ConstantTable.ValueLookup(7812) != 0;
			pointSlot.ShowCaption = ConstantTable.ValueLookup(7816) != 0;
			pointSlot.ShowFrame = ConstantTable.ValueLookup(7820) != 0;
			UmberRelay.Apply(pointSlot, new Size(ConstantTable.ValueLookup(7824), ConstantTable.ValueLookup(7828)));
			InstanceHolder60.Apply(pointSlot, ConstantTable.ValueLookup(7832));
			pointSlot.CaptionWidth = ConstantTable.ValueLookup(7836);
			pointSlot.Tolerance = Strings.GetString(8812);
			pointSlot.Unit = Strings.GetString(8819);
			pointSlot.HighlightColor = ServiceHolder100.Invoke();
			pointSlot.Highlighted = ConstantTable.ValueLookup(7840) != 0;
			pointSlot.ScaleFactor = ConstantTable.LabelLookup(7844);
			pointSlot.Caption = Strings.GetString(8832);
			pointSlot.ValueChanged += PointValueChanged;
			pointSlot.ToleranceChanged += PointToleranceChanged;
			schemeSlot.ShowAltValue = ConstantTable.ValueLookup(7852) != 0;
			schemeSlot.AltDecimalPlaces = ConstantTable.ValueLookup(7856);
			schemeSlot.AltValueColor = Holder121.Invoke();
			schemeSlot.AltFieldColor = XenonVault.Invoke();
			schemeSlot.AltUnitText = Strings.GetString(8771);
			schemeSlot.AltTextSize = ConstantTable.LabelLookup(7860);
			schemeSlot.AltCaption = Strings.GetString(8776);
			schemeSlot.AltEnabled = ConstantTable.ValueLookup(7868) != 0;
			InstanceHolder114.Apply(schemeSlot, KestrelJournal.Invoke());
			schemeSlot.DecimalPlaces = ConstantTable.ValueLookup(7872);
			schemeSlot.LabelColor = SingletonHolder024.Invoke();
			schemeSlot.ShowFactor = ConstantTable.ValueLookup(7876) != 0;
			schemeSlot.DisplayFactor = ConstantTable.LabelLookup(7880);
			schemeSlot.ValueColor = Holder121.Invoke();
			schemeSlot.UnitColor = ServiceHolder100.Invoke();
			schemeSlot.FieldColor = XenonVault.Invoke();
			QuartzCompass.Apply(schemeSlot, new Point(ConstantTable.ValueLookup(7888), ConstantTable.ValueLookup(7892)));
			Marker25.Apply(schemeSlot, new Padding(ConstantTable.ValueLookup(7896)));
			EmberEmitter.Apply(schemeSlot, Strings.GetString(8849));
			schemeSlot.Resolution = (uint)ConstantTable.ValueLookup(7900);
			schemeSlot.TextSize = ConstantTable.LabelLookup(7904);
			schemeSlot.BorderColor = XenonVault.Invoke();
			schemeSlot.Mode = (LabelSlot.TileAlignment)ConstantTable.ValueLookup(7912);
			schemeSlot.Style = (LabelSlot.TileBorderStyle)ConstantTable.ValueLookup(7916);
			schemeSlot.ShowBorder = ConstantTable.ValueLookup(7920) != 0;
			schemeSlot.ShowCaption = ConstantTable.ValueLookup(7924) != 0;
			schemeSlot.ShowFrame = ConstantTable.ValueLookup(7928) != 0;
			UmberRelay.Apply(schemeSlot, new Size(ConstantTable.ValueLookup(7932), ConstantTable.ValueLookup(7936)));
			InstanceHolder60.Apply(schemeSlot, ConstantTable.ValueLookup(7940));
			schemeSlot.CaptionWidth = ConstantTable.ValueLookup(7944);
			schemeSlot.Tolerance = Strings.GetString(8812);
			schemeSlot.Unit = Strings.GetString(8819);
			schemeSlot.HighlightColor = ServiceHolder100.Invoke();
			schemeSlot.Highlighted = ConstantTable.ValueLookup(7948) != 0;
			schemeSlot.ScaleFactor = ConstantTable.LabelLookup(7952);
			schemeSlot.Caption = Strings.GetString(8832);
			schemeSlot.ValueChanged += SchemeValueChanged;
			schemeSlot.ToleranceChanged += SchemeToleranceChanged;
			InstanceHolder22.Apply(statusLabel, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(7960), (FontStyle)ConstantTable.ValueLookup(7964), (GraphicsUnit)ConstantTable.ValueLookup(7968), (byte)ConstantTable.ValueLookup(7972)));
			SingletonHolder134.Apply(statusLabel, ServiceHolder100.Invoke());
			QuartzCompass.Apply(statusLabel, new Point(ConstantTable.ValueLookup(7976), ConstantTable.ValueLookup(7980)));
			EmberEmitter.Apply(statusLabel, Strings.GetString(8883));
			UmberRelay.Apply(statusLabel, new Size(ConstantTable.ValueLookup(7984), ConstantTable.ValueLookup(7988)));
			InstanceHolder60.Apply(statusLabel, ConstantTable.ValueLookup(7992));
			JuniperRelay.Apply(statusLabel, (ContentAlignment)ConstantTable.ValueLookup(7996));
			secondBorderItem.AutoFit = ConstantTable.ValueLookup(8000) != 0;
			InstanceHolder114.Apply(secondBorderItem, Holder091.Invoke());
			QuartzRelay.Apply(secondBorderItem, (ImageLayout)ConstantTable.ValueLookup(8004));
			secondBorderItem.ShowUnit = ConstantTable.ValueLookup(8008) != 0;
			secondBorderItem.Decimals = ConstantTable.ValueLookup(8012);
			secondBorderItem.CaptionColor = SingletonHolder024.Invoke();
			secondBorderItem.ValueColor = Holder121.Invoke();
			secondBorderItem.UnitColor = ServiceHolder100.Invoke();
			secondBorderItem.FieldColor = XenonVault.Invoke();
			QuartzCompass.Apply(secondBorderItem, new Point(ConstantTable.ValueLookup(8016), ConstantTable.ValueLookup(8020)));
			EmberEmitter.Apply(secondBorderItem, Strings.GetString(8904));
			secondBorderItem.TextSize = ConstantTable.LabelLookup(8024);
			secondBorderItem.BorderColor = XenonVault.Invoke();
			secondBorderItem.Mode = (SeriesItem.BorderKind)ConstantTable.ValueLookup(8032);
			secondBorderItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(8036);
			secondBorderItem.ShowBorder = ConstantTable.ValueLookup(8040) != 0;
			secondBorderItem.ShowCaption = ConstantTable.ValueLookup(8044) != 0;
			secondBorderItem.Editable = !(ConstantTable.ValueLookup(8048) != 0);
			UmberRelay.Apply(secondBorderItem, new Size(ConstantTable.ValueLookup(8052), ConstantTable.ValueLookup(8056)));
			InstanceHolder60.Apply(secondBorderItem, ConstantTable.ValueLookup(8060));
			secondBorderItem.CaptionWidth = ConstantTable.ValueLookup(8064);
			secondBorderItem.Tolerance = Strings.GetString(1176);
			secondBorderItem.Increment = ConstantTable.LabelLookup(8068);
			SeriesItem obj3 = secondBorderItem;
			Image[] images3 = new Image[ConstantTable.ValueLookup(8076)];
			images3[ConstantTable.ValueLookup(8080)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8929));
			images3[ConstantTable.ValueLookup(8084)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8972));
			images3[ConstantTable.ValueLookup(8088)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9017));
			images3[ConstantTable.ValueLookup(8092)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9062));
			obj3.Images = images3;
			secondBorderItem.Unit = Strings.GetString(8526);
			secondBorderItem.HighlightColor = ServiceHolder100.Invoke();
			secondBorderItem.Highlighted = ConstantTable.ValueLookup(8096) != 0;
			secondBorderItem.ScaleFactor = ConstantTable.LabelLookup(8100);
			secondBorderItem.Caption = Strings.GetString(8547);
			firstBorderItem.AutoFit = ConstantTable.ValueLookup(8108) != 0;
			InstanceHolder114.Apply(firstBorderItem, Holder091.Invoke());
			QuartzRelay.Apply(firstBorderItem, (ImageLayout)ConstantTable.ValueLookup(8112));
			firstBorderItem.ShowUnit = ConstantTable.ValueLookup(8116) != 0;
			firstBorderItem.Decimals = ConstantTable.ValueLookup(8120);
			firstBorderItem.CaptionColor = SingletonHolder024.Invoke();
			firstBorderItem.ValueColor = Holder121.Invoke();
			firstBorderItem.UnitColor = ServiceHolder100.Invoke();
			firstBorderItem.FieldColor = XenonVault.Invoke();
			QuartzCompass.Apply(firstBorderItem, new Point(ConstantTable.ValueLookup(8124), ConstantTable.ValueLookup(8128)));
			EmberEmitter.Apply(firstBorderItem, Strings.GetString(9107));
			firstBorderItem.TextSize = ConstantTable.LabelLookup(8132);
			firstBorderItem.BorderColor = XenonVault.Invoke();
			firstBorderItem.Mode = (SeriesItem.BorderKind)ConstantTable.ValueLookup(8140);
			firstBorderItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(8144);
			firstBorderItem.ShowBorder = ConstantTable.ValueLookup(8148) != 0;
			firstBorderItem.ShowCaption = ConstantTable.ValueLookup(8152) != 0;
			firstBorderItem.Editable = !(ConstantTable.ValueLookup(8156) != 0);
			UmberRelay.Apply(firstBorderItem, new Size(ConstantTable.ValueLookup(8160), ConstantTable.ValueLookup(8164)));
			InstanceHolder60.Apply(firstBorderItem, ConstantTable.ValueLookup(8168));
			firstBorderItem.CaptionWidth = ConstantTable.ValueLookup(8172);
			firstBorderItem.Tolerance = Strings.GetString(1176);
			firstBorderItem.Increment = ConstantTable.LabelLookup(8176);
			SeriesItem obj4 = firstBorderItem;
			Image[] images4 = new Image[ConstantTable.ValueLookup(8184)];
			images4[ConstantTable.ValueLookup(8188)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9134));
			images4[ConstantTable.ValueLookup(8192)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9179));
			images4[ConstantTable.ValueLookup(8196)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9226));
			images4[ConstantTable.ValueLookup(8200)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9273));
			obj4.Images = images4;
			firstBorderItem.Unit = Strings.GetString(8526);
			firstBorderItem.HighlightColor = ServiceHolder100.Invoke();
			firstBorderItem.Highlighted = ConstantTable.ValueLookup(8204) != 0;
			firstBorderItem.ScaleFactor = ConstantTable.LabelLookup(8208);
			firstBorderItem.Caption = Strings.GetString(8547);
			actionButton.AutoFit = ConstantTable.ValueLookup(8216) != 0;
			InstanceHolder114.Apply(actionButton, Holder091.Invoke());
			QuartzRelay.Apply(actionButton, (ImageLayout)ConstantTable.ValueLookup(8220));
			actionButton.Decimals = ConstantTable.ValueLookup(8224);
			actionButton.CaptionColor = SingletonHolder024.Invoke();
			actionButton.ValueColor = Holder121.Invoke();
			QuartzCompass.Apply(actionButton, new Point(ConstantTable.ValueLookup(8228), ConstantTable.ValueLookup(8232)));
			EmberEmitter.Apply(actionButton, Strings.GetString(9320));
			actionButton.TextSize = ConstantTable.LabelLookup(8236);
			actionButton.BorderColor = XenonVault.Invoke();
			actionButton.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(8244);
			actionButton.Editable = !(ConstantTable.ValueLookup(8248) != 0);
			UmberRelay.Apply(actionButton, new Size(ConstantTable.ValueLookup(8252), ConstantTable.ValueLookup(8256)));
			InstanceHolder60.Apply(actionButton, ConstantTable.ValueLookup(8260));
			AnimatedButton obj5 = actionButton;
			Image[] images5 = new Image[ConstantTable.ValueLookup(8264)];
			images5[ConstantTable.ValueLookup(8268)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9347));
			images5[ConstantTable.ValueLookup(8272)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9392));
			images5[ConstantTable.ValueLookup(8276)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9439));
			images5[ConstantTable.ValueLookup(8280)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(9486));
			obj5.Frames = images5;
			actionButton.Unit = Strings.GetString(3155);
			actionButton.HighlightColor = ServiceHolder100.Invoke();
			actionButton.Highlighted = ConstantTable.ValueLookup(8284) != 0;
			actionButton.ScaleFactor = ConstantTable.LabelLookup(8288);
			actionButton.Caption = Strings.GetString(9533);
			SingletonHolder065.Invoke(this, (AutoScaleMode)ConstantTable.ValueLookup(8296));
			InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
			QuartzRelay.Apply(this, (ImageLayout)ConstantTable.ValueLookup(8300));
			InstanceHolder123.Apply(NobleMarker.Invoke(this), actionButton);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), secondBorderItem);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), firstBorderItem);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), statusLabel);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), statusPicture);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), quantityItem);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), axisItem);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), pointSlot);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), schemeSlot);
			Marker02.Apply(this, ConstantTable.ValueLookup(8304) != 0);
			EmberEmitter.Invoke(this, Strings.GetString(9562));
			UmberRelay.Invoke(this, new Size(ConstantTable.ValueLookup(8308), ConstantTable.ValueLookup(8312)));
			SingletonHolder1412.Apply(statusPicture);
			SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(8316) != 0);
		}
	}
}
