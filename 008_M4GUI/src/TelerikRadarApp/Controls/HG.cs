/*
 * Draws a bar chart of a list of BarItem values inside a WinForms control, with a value axis, tick
 * marks, optional highlight range lines and a rotated caption. Most public setters that change
 * data, scale or colours store the value and call RedrawChart, which only invalidates the control,
 * so all drawing happens later in OnPaint. OnPaint first settles min, max, tick spacing and tick
 * count, deriving them from the data when AutoScale is on. It then lays out the axis and label
 * space and hands the inner bar area to DrawBars. DrawBars records where it put the range labels
 * in rangeMinLabel and rangeMaxLabel, and OnPaint reads those afterwards to skip axis labels and
 * ticks that would overlap them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Torvomex.Library;

namespace App.Charting
{
/// <summary>
/// Layout and colour settings live in fields that OnPaint and DrawBars read on each repaint. Many
/// numeric constants, sizes and flags come from EmbeddedDataReader and EmbeddedStringReader by
/// offset rather than from literals.
/// </summary>
public sealed class BarChartControl : Control
{
	/// <summary>
	/// Screen area of the range labels drawn in the last DrawBars pass; OnPaint suppresses axis
	/// labels and ticks that intersect either rectangle.
	/// </summary>
	private RectangleF	rangeMaxLabel;
	private RectangleF		rangeMinLabel;
	/// <summary>
	/// Brush for the shadow rectangles painted under every bar before the bar fills.
	/// </summary>
	protected Brush		BarBrush;
	/// <summary>
	/// Value distance between ticks, and the number of ticks drawn. They come from NiceScale when
	/// autoscaling, otherwise from tickCount and the min..max span.
	/// </summary>
	private	double	tickStep;
	private	uint 	ticks;
	/// <summary>
	/// Axis range last chosen by autoscaling, kept across paints so the axis changes only when the
	/// data leaves it or the span ratio drifts out of rescaleLow..rescaleHigh; shownMin starts at
	/// the field default of zero.
	/// </summary>
	private	double	shownMax;
	private double	shownMin;
	/// <summary>
	/// Bounds for the ratio of the new span to the shown span; inside them the previous axis range
	/// is reused.
	/// </summary>
	private	double	rescaleLow;
	private	double	rescaleHigh;
	private List<BarItem>	bar_list;
	/// <summary>
	/// Current axis bounds used to map values to pixels; OnPaint overwrites them on every paint
	/// while autoScale is set.
	/// </summary>
	private	double	min;
	private	double	max;
	private	double	autoScalePercentage;
	private	bool	autoScale;
	private	uint	tickCount;
	private	bool	dimmed;
	private	bool	hideLabels;

	public  bool Horizontal;
	public  string ValueFormat;

	public string LabelFormat;

	public string	Caption;

	private double		rangeMin;
	private	double		rangeMax;
	/// <summary>
	/// When true, no bar counts as outside the highlight range and the range lines are not drawn.
	/// Autoscaling also copies the data extents into rangeMin and rangeMax.
	/// </summary>
	private	bool		rangeUnset;
	private	Color 		gradientStartColor;
	private	Color		gradientEndColor;
	private	Color		outOfRangeColor;
	/// <summary>
	/// Used for the final bar only when highlightLastBar is set, with the out-of-range variant when
	/// that bar lies outside the range.
	/// </summary>
	private	Color		lastBarColor;
	private	Color		lastBarOutOfRangeColor;
	private	bool		highlightLastBar;
	private Color		dimmedColor;
	/// <summary>
	/// Selected bar, matched in DrawBars against a counter advanced once per bar; a match places
	/// the focal rectangle at that slot.
	/// </summary>
	private uint		barID;
	private BarItem		focalBar;
	private Color		focalBarColor;
	private bool		showFocalBarTop;
	private IContainer	components;

	/// <summary>
	/// Reads the shadow brush colour, scale values, formats and size from embedded data.
	/// InitializeComponent runs before DoubleBuffered and Size are set, and the Resize handler is
	/// attached inside a SuspendLayout/ResumeLayout pair. ticks starts equal to tickCount so the
	/// tick loop has a count before any autoscale.
	/// </summary>
	public BarChartControl()
	{
		BarBrush			= new SolidBrush(Color.FromArgb(
				EmbeddedDataReader.ReadInt32(564), EmbeddedDataReader.ReadInt32(568),
				EmbeddedDataReader.ReadInt32(572), EmbeddedDataReader.ReadInt32(576)));
		shownMax			= EmbeddedDataReader.ReadDouble(580);
		rescaleLow			= EmbeddedDataReader.ReadDouble(588);
		rescaleHigh			= EmbeddedDataReader.ReadDouble(596);
		bar_list			= new List<BarItem>();
		max					= EmbeddedDataReader.ReadDouble(604);
		autoScalePercentage	= EmbeddedDataReader.ReadDouble(612);
		tickCount			= (uint)EmbeddedDataReader.ReadInt32(620);
		ValueFormat			= EmbeddedStringReader.ReadString(222);
		LabelFormat			= EmbeddedStringReader.ReadString(222);
		rangeMin			= EmbeddedDataReader.ReadDouble(624);
		rangeMax			= EmbeddedDataReader.ReadDouble(632);
		rangeUnset			= EmbeddedDataReader.ReadInt32(640) != 0;
		gradientStartColor	= Color.LightGreen;
		gradientEndColor	= Color.DarkGreen;
		outOfRangeColor		= Color.Red;
		lastBarColor		= Color.DodgerBlue;
		lastBarOutOfRangeColor = Color.OrangeRed;
		dimmedColor			= Color.DarkGray;
		focalBarColor		= Color.Yellow;
		InitializeComponent();
		DoubleBuffered		= EmbeddedDataReader.ReadInt32(644) != 0;
		SuspendLayout();
		Size = new Size(EmbeddedDataReader.ReadInt32(648), EmbeddedDataReader.ReadInt32(652));
		Resize += new System.EventHandler(OnResize);
		ResumeLayout(EmbeddedDataReader.ReadInt32(656) != 0);
		ticks = tickCount;
	}


	/// <summary>
	/// The list is held by reference, so later edits to it appear at the next repaint without going
	/// through this setter.
	/// </summary>
	public List<BarItem> barList
	{
		set
		{
			bar_list = value;
			RedrawChart();
		}
		get
		{
			return bar_list;
		}
	}

	/// <summary>
	/// With AutoScale on, OnPaint replaces min on every paint, so a value set here only holds while
	/// autoscaling is off.
	/// </summary>
	public double Minimum
	{
		get { return min; }
		set
		{
			min = value;
			RedrawChart();
		}
	}

	/// <summary>
	/// Like Minimum, overwritten on every paint while AutoScale is on.
	/// </summary>
	public double Maximum
	{
		get { return max; }
		set
		{
			max = value;
			RedrawChart();
		}
	}

	/// <summary>
	/// Clamped between two embedded bounds before storing. OnPaint divides it by an embedded
	/// divisor to get the padding added to the data span.
	/// </summary>
	public double AutoScalePercentage
	{
		get { return autoScalePercentage; }
		set
		{
			autoScalePercentage = Math.Max(EmbeddedDataReader.ReadDouble(0),
					Math.Min(value, EmbeddedDataReader.ReadDouble(8)));
			RedrawChart();
		}
	}

	/// <summary>
	/// Only the lower ratio bound is settable here, clamped between two embedded bounds;
	/// rescaleHigh keeps its constructor value.
	/// </summary>
	public double RescaleThreshold
	{
		get { return rescaleLow; }
		set
		{
			rescaleLow = Math.Max(EmbeddedDataReader.ReadDouble(16),
					Math.Min(value, EmbeddedDataReader.ReadDouble(24)));
			RedrawChart();
		}
	}

	public bool AutoScale
	{
		get { return autoScale; }
		set
		{
			autoScale = value;
			RedrawChart();
		}
	}

	/// <summary>
	/// Used directly as the tick count when AutoScale is off, and as NiceScale.MaxTicks when it is
	/// on.
	/// </summary>
	public uint TickCount
	{
		get { return tickCount; }
		set
		{
			tickCount = value;
			RedrawChart();
		}
	}

	/// <summary>
	/// Redraws only on an actual change. When dimmed, every bar and the focal rectangle use
	/// dimmedColor, and bar and axis labels turn gray.
	/// </summary>
	public bool Dimmed
	{
		get { return dimmed; }
		set
		{
			if (dimmed != value)
			{
				dimmed = value;
				RedrawChart();
			}
		}
	}

	/// <summary>
	/// Does not call RedrawChart, so a change shows at the next repaint. Hides bar labels, min/max
	/// axis labels and tick marks, but not the range labels or the caption.
	/// </summary>
	public bool HideLabels
	{
		get { return hideLabels; }
		set { hideLabels = value; }
	}

	/// <summary>
	/// Stores both bounds, then decides rangeUnset in two steps. The first step depends on whether
	/// the pair equals one embedded pair of values. The second forces another embedded flag if
	/// either bound equals a further embedded value, and wins when both steps match.
	/// </summary>
	public void SetHighlightRange(double minVal,double maxVal)
	{
		rangeMin = minVal;
		rangeMax = maxVal;
		if (minVal == EmbeddedDataReader.ReadDouble(32) && maxVal == EmbeddedDataReader.ReadDouble(40))
			rangeUnset = EmbeddedDataReader.ReadInt32(48) != 0;
		else
			rangeUnset = EmbeddedDataReader.ReadInt32(52) != 0;
		if (rangeMin == EmbeddedDataReader.ReadDouble(56) || rangeMax == EmbeddedDataReader.ReadDouble(64))
			rangeUnset = EmbeddedDataReader.ReadInt32(72) != 0;
		RedrawChart();
	}

	/// <summary>
	/// Bars inside the range are filled along a gradient by position; see Blend for how start and
	/// end are used.
	/// </summary>
	public Color GradientStartColor
	{
		get { return gradientStartColor; }
		set
		{
			gradientStartColor = value;
			RedrawChart();
		}
	}

	public Color GradientEndColor
	{
		get { return gradientEndColor; }
		set
		{
			gradientEndColor = value;
			RedrawChart();
		}
	}

	public Color OutOfRangeColor
	{
		get { return outOfRangeColor; }
		set
		{
			outOfRangeColor = value;
			RedrawChart();
		}
	}

	public Color LastBarColor
	{
		get { return lastBarColor; }
		set
		{
			lastBarColor = value;
			RedrawChart();
		}
	}

	public Color LastBarOutOfRangeColor
	{
		get { return lastBarOutOfRangeColor; }
		set
		{
			lastBarOutOfRangeColor = value;
			RedrawChart();
		}
	}

	public bool HighlightLastBar
	{
		get { return highlightLastBar; }
		set { highlightLastBar = value; }
	}

	public Color DimmedColor
	{
		get { return dimmedColor; }
		set
		{
			dimmedColor = value;
			RedrawChart();
		}
	}

	/// <summary>
	/// Puts the bounds back to embedded values but leaves rangeUnset unchanged.
	/// </summary>
	public void ResetHighlightRange()
	{
		rangeMin = EmbeddedDataReader.ReadDouble(76);
		rangeMax = EmbeddedDataReader.ReadDouble(84);
		RedrawChart();
	}
	public bool IsRenderingSupported()
	{
		return EmbeddedDataReader.ReadInt32(92) != 0;
	}
	/// <summary>
	/// Only invalidates. Painting happens later in OnPaint, so several setter calls in a row lead
	/// to a single repaint.
	/// </summary>
	public void RedrawChart()
	{
		Invalidate();
	}

	/// <summary>
	/// Values up to and including the bar count are accepted. Larger ones throw
	/// ArgumentOutOfRangeException with a parameter name and message read from embedded strings.
	/// </summary>
	public uint SelectedBar
	{
		get { return barID; }
		set
		{
			if (value <= bar_list.Count)
			{
				barID = value;
				RedrawChart();
				return;
			}
			string paramName = EmbeddedStringReader.ReadString(1);
			string message = EmbeddedStringReader.ReadString(90);
			throw new ArgumentOutOfRangeException(paramName, message);
		}
	}

	/// <summary>
	/// A null value is silently ignored and keeps the previous focal bar. A bar whose height is
	/// below an embedded limit throws ArgumentOutOfRangeException.
	/// </summary>
	public BarItem FocalBar
	{
		get { return focalBar; }
		set
		{
			if (value != null)
			{
				if (value.getHeight() >= EmbeddedDataReader.ReadDouble(96))
				{
					focalBar = value;
					RedrawChart();
					return;
				}
				throw new ArgumentOutOfRangeException(EmbeddedStringReader.ReadString(115),
						EmbeddedStringReader.ReadString(184));
			}
		}
	}

	public Color FocalBarColor
	{
		get { return focalBarColor; }
		set
		{
			focalBarColor = value;
			RedrawChart();
		}
	}

	/// <summary>
	/// When set, the focal rectangle's height follows the focal bar's value instead of an embedded
	/// fixed height. Autoscaling also widens the range around a bar near the end of the list.
	/// </summary>
	public bool ShowFocalBar
	{
		get { return showFocalBarTop; }
		set
		{
			showFocalBarTop = value;
			RedrawChart();
		}
	}

	/// <summary>
	/// Interpolates each channel with integer arithmetic, so results truncate, and alpha is fully
	/// opaque. Example: from.R 0, to.R 200, step 1, steps 4 gives 0 + 200*1/4 = 50. DrawBars passes
	/// the start colour as to, so step 0 yields the end colour and step equal to steps yields the
	/// start colour.
	/// </summary>
	private Color Blend(int step, int steps, Color to, Color from)
	{
		Color blended = Color.FromArgb(
				from.R + (to.R - from.R) * step / steps,
				from.G + (to.G - from.G) * step / steps,
				from.B + (to.B - from.B) * step / steps);
		return blended;
	}

	/// <summary>
	/// Works in passes: one rectangle per bar plus an optional focal rectangle, then shadows,
	/// fills, and the range lines with their labels. The bar clip applies inside try, and finally
	/// restores the caller's clip before the bar value labels are drawn below the area.
	/// </summary>
	private void DrawBars(PaintEventArgs e, Rectangle area)
	{
		// Returns before rangeMinLabel and rangeMaxLabel are reset, so with no bars they keep
		// their values from the previous paint.
		if (bar_list.Count == 0)
		{
			return;
		}
		Region oldClip = e.Graphics.Clip;
		e.Graphics.Clip = new Region(area);
		List<Rectangle> drawRectlist = new List<Rectangle>();
		Rectangle? focalRect = null;
		try
		{
			uint index = (uint)EmbeddedDataReader.ReadInt32(104);
			// Integer division leaves leftover pixels empty at the right; a width of 305 with 10
			// bars gives 30-pixel slots.
			int barWidth = area.Width / bar_list.Count;
			int barX = area.Left + EmbeddedDataReader.ReadInt32(108);
			foreach (BarItem barIt in bar_list)
			{
				index += (uint)EmbeddedDataReader.ReadInt32(112);
				int barHeight;
				// Only items whose isOutOfRange() returns true are scaled by value; others get a
				// fixed embedded height. Example: value 50, min 0, max 100, area height 200 gives
				// percItem 0.5 and barHeight 100.
				if (barIt.isOutOfRange())
				{
					double percItem;
					// Guards the division when the axis has zero span.
					if (max != min)
						percItem = ((barIt.getHeight() - min) / (max - min));
					else
						percItem = EmbeddedDataReader.ReadDouble(116);
					barHeight = (int)(percItem * area.Height);
				}
				else
				{
					barHeight = EmbeddedDataReader.ReadInt32(132);
				}
				// Screen Y grows downward, so the top is measured up from the area bottom; with
				// Top 0 and Height 200, a 100-pixel bar starts at Y 100.
				int barTop = area.Height - barHeight + area.Top;
				drawRectlist.Add(new Rectangle(barX, barTop, barWidth - EmbeddedDataReader.ReadInt32(136), barHeight));
				// The focal rectangle is built at the selected slot but appended only after the
				// loop, so it is the last rectangle and paints over the bars.
				if (index == barID)
				{
					if (showFocalBarTop && focalBar != null && max != min)
					{
						// The focal height is the focal value divided by the span, with min not
						// subtracted, then scaled to the area height.
						double percFocal = focalBar.getHeight() / (max - min);
						barHeight = (int)(percFocal * area.Height);
					}
					else
					{
						barHeight = EmbeddedDataReader.ReadInt32(148);
					}
					// Offsets the focal rectangle above the bar top by part of its own height, set
					// by an embedded divisor.
					int focalTop = barTop - barHeight / EmbeddedDataReader.ReadInt32(152);
					focalRect = new Rectangle(barX + EmbeddedDataReader.ReadInt32(156), focalTop,
							barWidth - EmbeddedDataReader.ReadInt32(160), barHeight);
				}
				barX += barWidth;
			}
			if (focalRect.HasValue)
				drawRectlist.Add(focalRect.Value);

			// All shadows are painted before any fill, so no shadow covers a neighbouring bar.
			foreach (Rectangle rect in drawRectlist)
			{
				Rectangle shadow = rect;
				shadow.Inflate(EmbeddedDataReader.ReadInt32(164), EmbeddedDataReader.ReadInt32(168));
				e.Graphics.FillRectangle(BarBrush, shadow);
			}

			int position = EmbeddedDataReader.ReadInt32(172);
			// Colour precedence per rectangle is dimmed, then focal, then last bar, then out of
			// range, then gradient.
			foreach (Rectangle rect in drawRectlist)
			{
				if (Dimmed)
				{
					e.Graphics.FillRectangle(new SolidBrush(dimmedColor), rect);
				}
				else if (position == drawRectlist.Count && barID > (uint)EmbeddedDataReader.ReadInt32(176))
				{
					e.Graphics.FillRectangle(new SolidBrush(focalBarColor), rect);
				}
				else
				{
					// Subtracting an embedded offset maps the position counter onto a bar_list
					// index.
					double value = bar_list[position - EmbeddedDataReader.ReadInt32(180)].getHeight();
					// A value counts as outside only while a range is set; with rangeUnset every
					// bar gets its normal or last-bar colour.
					bool outside = (value < rangeMin || value > rangeMax) && !rangeUnset;
					if (position == bar_list.Count && highlightLastBar)
					{
						if (outside)
							e.Graphics.FillRectangle(new SolidBrush(lastBarOutOfRangeColor), rect);
						else
							e.Graphics.FillRectangle(new SolidBrush(lastBarColor), rect);
					}
					else
					{
						if (outside)
							e.Graphics.FillRectangle(new SolidBrush(outOfRangeColor), rect);
						else
							e.Graphics.FillRectangle(new SolidBrush(Blend(position, bar_list.Count,
									gradientStartColor, gradientEndColor)), rect);
					}
				}
				position += EmbeddedDataReader.ReadInt32(184);
			}

			// Reset on each pass to an embedded default, so a label from an earlier paint stops
			// hiding axis text when no range label is drawn now.
			rangeMinLabel = new RectangleF(new Point(EmbeddedDataReader.ReadInt32(188), EmbeddedDataReader.ReadInt32(192)),
					new SizeF(EmbeddedDataReader.ReadSingle(196), EmbeddedDataReader.ReadSingle(200)));
			// Drawn only when rangeMin differs from an embedded value and a range is set; the
			// line's Y uses the same value-to-pixel mapping as the bars.
			if (rangeMin != EmbeddedDataReader.ReadDouble(204) && !rangeUnset)
			{
				double percTarg;
				if (max != min)
					percTarg = ((rangeMin - min) / (max - min));
				else
					percTarg = EmbeddedDataReader.ReadDouble(212);
				int targypos = (int)(percTarg * area.Height);
				int targMarkerY = area.Height - targypos + area.Top;
				Pen rangePen = new Pen(Color.LightGray);
				rangePen.DashStyle = (DashStyle)EmbeddedDataReader.ReadInt32(220);
				e.Graphics.DrawLine(rangePen, new Point(area.Left, targMarkerY), new Point(area.Right, targMarkerY));
				if (rangeMin > EmbeddedDataReader.ReadDouble(224))
				{
					// Switches to the caller's clip so the label can sit outside the bar area,
					// then restores the bar clip. Horizontal places it right of the area,
					// otherwise left of it.
					Region barClip = e.Graphics.Clip;
					e.Graphics.Clip = oldClip;
					string str_vert = rangeMin.ToString(ValueFormat);
					SizeF strSize = e.Graphics.MeasureString(str_vert, Font);
					int labelX = Horizontal ? area.Right + EmbeddedDataReader.ReadInt32(232) : area.Left - (int)strSize.Width;
					Point labelPos = new Point(labelX, targMarkerY - (int)strSize.Height / EmbeddedDataReader.ReadInt32(236));
					Brush targetBrush = Brushes.DimGray;
					e.Graphics.DrawString(str_vert, Font, targetBrush, labelPos);
					e.Graphics.Clip = barClip;
					// Recorded so OnPaint can skip axis labels and ticks that overlap this label.
					rangeMinLabel = new RectangleF(labelPos, strSize);
				}
			}

			// Same steps as for rangeMin, applied to the upper bound.
			rangeMaxLabel = new RectangleF(new Point(EmbeddedDataReader.ReadInt32(240), EmbeddedDataReader.ReadInt32(244)),
					new SizeF(EmbeddedDataReader.ReadSingle(248), EmbeddedDataReader.ReadSingle(252)));
			if (rangeMax != EmbeddedDataReader.ReadDouble(256) && !rangeUnset)
			{
				double percTarg;
				if (max != min)
					percTarg = ((rangeMax - min) / (max - min));
				else
					percTarg = EmbeddedDataReader.ReadDouble(264);
				int targypos = (int)(percTarg * area.Height);
				int targMarkerY = area.Height - targypos + area.Top;
				Pen rangePen = new Pen(Color.LightGray);
				rangePen.DashStyle = (DashStyle)EmbeddedDataReader.ReadInt32(272);
				e.Graphics.DrawLine(rangePen, new Point(area.Left, targMarkerY), new Point(area.Right, targMarkerY));
				if (rangeMax > EmbeddedDataReader.ReadDouble(276))
				{
					Region barClip = e.Graphics.Clip;
					e.Graphics.Clip = oldClip;
					string str_nvert = rangeMax.ToString(ValueFormat);
					SizeF strnSize = e.Graphics.MeasureString(str_nvert, Font);
					int labelX = Horizontal ? area.Right + EmbeddedDataReader.ReadInt32(284) : area.Left - (int)strnSize.Width;
					Point labelPos = new Point(labelX, targMarkerY - (int)strnSize.Height / EmbeddedDataReader.ReadInt32(288));
					Brush targetBrush = Brushes.DimGray;
					e.Graphics.DrawString(str_nvert, Font, targetBrush, labelPos);
					e.Graphics.Clip = barClip;
					rangeMaxLabel = new RectangleF(labelPos, strnSize);
				}
			}
		}
		finally
		{
			e.Graphics.Clip = oldClip;
		}

		// Runs after the clip is restored, so labels below the bars are not cut off. drawRectlist
		// can hold the extra focal rectangle, and the labelIndex bound keeps it from indexing past
		// bar_list.
		int labelIndex = EmbeddedDataReader.ReadInt32(292);
		if (!HideLabels)
		{
			foreach (Rectangle rect in drawRectlist)
			{
				if (labelIndex < bar_list.Count)
				{
					string str_hor;
					if (!bar_list[labelIndex].isOutOfRange())
					{
						str_hor = EmbeddedStringReader.ReadString(205);
					}
					else
					{
						double height = bar_list[labelIndex].getHeight();
						str_hor = height.ToString(LabelFormat);
					}
					Point str_pos = new Point(rect.Left, rect.Bottom);
					SizeF str_size = e.Graphics.MeasureString(str_hor, Font);
					// Shifts the text right by part of the gap between slot width and text width,
					// set by an embedded divisor.
					str_pos.X = str_pos.X + (int)((rect.Width - str_size.Width) / EmbeddedDataReader.ReadSingle(296));
					Brush labelBrush = Brushes.Black;
					// Gray when dimmed or when the item is not scaled by value; red only when the
					// value is outside a set range; otherwise black.
					if (Dimmed || !bar_list[labelIndex].isOutOfRange())
					{
						labelBrush = Brushes.Gray;
					}
					else if (bar_list[labelIndex].getHeight() < rangeMin || bar_list[labelIndex].getHeight() > rangeMax)
					{
						if (!rangeUnset)
						{
							labelBrush = Brushes.Red;
						}
					}
					e.Graphics.DrawString(str_hor, Font, labelBrush, str_pos);
				}
				labelIndex += EmbeddedDataReader.ReadInt32(300);
			}
		}
	}

	/// <summary>
	/// Fills only the invalidated rectangle with BackColor and disposes the brush right away.
	/// </summary>
	protected override void OnPaintBackground(PaintEventArgs pevent)
	{
		SolidBrush myBrush = new SolidBrush(BackColor);
		pevent.Graphics.FillRectangle(myBrush, pevent.ClipRectangle);
		myBrush.Dispose();
	}
	private void OnResize(object sender, EventArgs e)
	{
		RedrawChart();
	}

	protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
	{
		base.OnPaint(e);

		// Autoscale path: find data extents, widen them for the focal bar and highlight range, pad
		// them, then reuse or recompute the shown range.
		if (autoScale)
		{
			NiceScale scale = new NiceScale();
			double maximum = EmbeddedDataReader.ReadDouble(304);
			double minimum = EmbeddedDataReader.ReadDouble(312);
			// Only items whose isOutOfRange() is true contribute to the extents; the starting
			// values come from embedded data.
			foreach (BarItem barIt in bar_list)
			{
				if (barIt.isOutOfRange())
				{
					if (barIt.getHeight() >  maximum)
						maximum = barIt.getHeight();
					if (barIt.getHeight() < minimum)
						minimum = barIt.getHeight();
				}
			}

			// With a focal bar shown, the extents grow to cover a bar counted back from the end of
			// bar_list by an embedded offset, plus and minus a fraction of the focal value.
			if ((focalBar != null ) && showFocalBarTop && barID > (uint)EmbeddedDataReader.ReadInt32(320))
			{
				double focalBarMax = bar_list[bar_list.Count - EmbeddedDataReader.ReadInt32(324)].getHeight()
						+ focalBar.getHeight() / EmbeddedDataReader.ReadDouble(328);
				if (focalBarMax > maximum)
					maximum = focalBarMax;

				double focalBarMin = bar_list[bar_list.Count - EmbeddedDataReader.ReadInt32(336)].getHeight()
						- focalBar.getHeight() / EmbeddedDataReader.ReadDouble(340);
				if (focalBarMin < minimum)
					minimum = focalBarMin;
			}

			if (rangeUnset)
			{
				rangeMax 	= maximum;
				rangeMin 	= minimum;
			}
			else
			{
				// A set range stretches the extents only when its bounds stay within embedded
				// limits.
				if ((rangeMax > maximum) && (rangeMax < EmbeddedDataReader.ReadDouble(348)))
					maximum = rangeMax;
				if ((rangeMin < minimum) && (rangeMin > EmbeddedDataReader.ReadDouble(356)))
					minimum = rangeMin;
			}

			// Padding is the span times autoScalePercentage over an embedded divisor. It is added
			// above, and below it is applied with min kept at or above an embedded floor.
			double fiveper = (maximum - minimum ) * (autoScalePercentage / EmbeddedDataReader.ReadDouble(364));
			max = maximum + fiveper;
			min = Math.Max(EmbeddedDataReader.ReadDouble(372), minimum - fiveper);

			// When the padded span is not above an embedded threshold, the range is widened from
			// max itself, or replaced by embedded bounds when max is not above another embedded
			// value.
			if (!((max - min) > EmbeddedDataReader.ReadDouble(380)))
			{
				if (max > EmbeddedDataReader.ReadDouble(388))
				{
					double scaleOffs = max * (autoScalePercentage / EmbeddedDataReader.ReadDouble(396));
					max = max + scaleOffs;
					min = Math.Max(EmbeddedDataReader.ReadDouble(404), min - scaleOffs);
				}
				else
				{
					max = EmbeddedDataReader.ReadDouble(412);
					min = EmbeddedDataReader.ReadDouble(420);
				}
			}

			double	verticalScale;
			// Example: shown range 0..100 and new range 10..90 give a ratio of 0.8. Since 90 < 100
			// and 10 > 0, the old axis is kept if 0.8 lies within rescaleLow..rescaleHigh.
			verticalScale = ((max - min) / (shownMax - shownMin));
			if (verticalScale < rescaleLow || verticalScale > rescaleHigh || max >= shownMax || min <= shownMin)
			{
				// NiceScale gets the wider of the raw and padded extents plus the tick limit, and
				// its results become the new shown range.
				scale.Maximum	= Math.Max(maximum, max);
				scale.Minimum	= Math.Min(minimum, min);
				scale.MaxTicks	= tickCount;
				max				= scale.NiceMaximum;
				min				= scale.NiceMinimum;
				tickStep		= scale.TickSpacing;
				ticks			= scale.TickCount;
				shownMin		= min;
				shownMax		= max;
			}
			else
			{
				min = shownMin;
				max = shownMax;
			}
		}
		else
		{
			// Fixed scale spreads tickCount ticks over min..max; min 0, max 100, tickCount 5 gives
			// tickStep 20.
			ticks		= tickCount;
			tickStep	= (max - min) / ticks;
		}

		// The plot rectangle starts as the whole control at an embedded origin. It then loses one
		// text line at the bottom for bar labels and the widest axis-label width plus a margin at
		// the side.
		Rectangle clip 					= new Rectangle(EmbeddedDataReader.ReadInt32(428),
				EmbeddedDataReader.ReadInt32(432), Width, Height);
		Point minLabelPos = default(Point);
		Point maxLabelPos = default(Point);
		double minimumValue = Minimum;
		string minText = minimumValue.ToString(ValueFormat);
		double maximumValue = Maximum;
		string maxText = maximumValue.ToString(ValueFormat);
		SizeF minSize = e.Graphics.MeasureString(minText, Font);
		SizeF maxSize = e.Graphics.MeasureString(maxText, Font);
		int bottom = Height;
		SizeF lineSize = e.Graphics.MeasureString(EmbeddedStringReader.ReadString(208), Font);
		clip.Height = clip.Height - (int)Math.Ceiling(lineSize.Height);
		bottom -= (int)Math.Ceiling(lineSize.Height);

		int leftLabel = (int)minSize.Width;
		if (maxSize.Width > leftLabel)
		{
			leftLabel = (int)maxSize.Width;
		}
		leftLabel += EmbeddedDataReader.ReadInt32(436);
		// Horizontal keeps axis labels at the control's right edge. Otherwise they are
		// right-aligned to leftLabel and the plot shifts right by that width.
		if (Horizontal)
		{
			minLabelPos.X = Width - (int)minSize.Width;
			minLabelPos.Y = bottom - (int)minSize.Height * EmbeddedDataReader.ReadInt32(440)
					/ EmbeddedDataReader.ReadInt32(444) - EmbeddedDataReader.ReadInt32(448);
			maxLabelPos.X = Width - (int)maxSize.Width;
			maxLabelPos.Y = EmbeddedDataReader.ReadInt32(452);
		}
		else
		{
			minLabelPos.X = leftLabel - (int)minSize.Width;
			minLabelPos.Y = bottom - (int)minSize.Height * EmbeddedDataReader.ReadInt32(456)
					/ EmbeddedDataReader.ReadInt32(460) - EmbeddedDataReader.ReadInt32(464);
			maxLabelPos.X = leftLabel - (int)maxSize.Width;
			maxLabelPos.Y = EmbeddedDataReader.ReadInt32(468);
			clip.X = clip.X + leftLabel;
		}
		clip.Width = clip.Width - leftLabel;

		// Axis pen; its width is also taken off the bar area so bars start inside the axis lines.
		Pen a								= new
				Pen(Color.LightGray, EmbeddedDataReader.ReadSingle(472));
		if (Horizontal)
		{
			e.Graphics.DrawLine(a, clip.Right, clip.Bottom, clip.Right, clip.Top);
			e.Graphics.DrawLine(a, clip.Left, clip.Bottom, clip.Left, clip.Top);
		}
		else
		{
			e.Graphics.DrawLine(a, clip.Left, clip.Bottom, clip.Left, clip.Top);
		}
		e.Graphics.DrawLine(a, clip.Left, clip.Bottom - EmbeddedDataReader.ReadInt32(476),
				clip.Right, clip.Bottom - EmbeddedDataReader.ReadInt32(480));

		Rectangle barArea = clip;
		barArea.Width = barArea.Width - (int)a.Width;
		barArea.Height = barArea.Height - (int)a.Width;
		if (!Horizontal)
		{
			barArea.X = barArea.X + (int)a.Width;
		}
		// Must run before the axis labels below, because it refreshes rangeMinLabel and
		// rangeMaxLabel, which those labels are tested against.
		DrawBars(e, barArea);

		// The min and max axis labels are skipped when they would overlap a range label.
		if (!HideLabels)
		{
			RectangleF minBounds = new RectangleF(minLabelPos, minSize);
			if (!minBounds.IntersectsWith(rangeMinLabel) && !minBounds.IntersectsWith(rangeMaxLabel))
			{
				e.Graphics.DrawString(minText, Font, dimmed ? Brushes.Gray : Brushes.Black, minLabelPos);
			}
		}
		if (!HideLabels)
		{
			RectangleF maxBounds = new RectangleF(maxLabelPos, maxSize);
			if (!maxBounds.IntersectsWith(rangeMinLabel) && !maxBounds.IntersectsWith(rangeMaxLabel))
			{
				e.Graphics.DrawString(maxText, Font, dimmed ? Brushes.Gray : Brushes.Black, maxLabelPos);
			}
		}
		if (!HideLabels)
		{
			Point tickLabelPos = default(Point);
			// A new Font is built on each paint from an embedded family, size, style, unit and
			// character set.
			Font tickFont = new Font(EmbeddedStringReader.ReadString(211), EmbeddedDataReader.ReadSingle(484),
					(FontStyle)EmbeddedDataReader.ReadInt32(488), (GraphicsUnit)EmbeddedDataReader.ReadInt32(492),
					(byte)EmbeddedDataReader.ReadInt32(496));
			string tickText = "";
			int axisX = Horizontal ? clip.Right : clip.Left;
			int tickLength = Horizontal ? EmbeddedDataReader.ReadInt32(504) : EmbeddedDataReader.ReadInt32(500);
			for (int it = EmbeddedDataReader.ReadInt32(508); it < ticks; it += EmbeddedDataReader.ReadInt32(524))
			{
				// Maps a tick value to Y like the bars: min 0, max 100, value 25, clip height 200
				// and top 0 give offset 50 and tickY 150.
				double tickValue = it * tickStep + min;
				double percTick = (tickValue - min) / (max - min);
				int tickOffset = (int)(percTick * clip.Height);
				int tickY = clip.Height - tickOffset + clip.Top;
				RectangleF tickBounds = new RectangleF(new Point(axisX + tickLength, tickY),
						new SizeF(tickLength, EmbeddedDataReader.ReadSingle(512)));
				if (!tickBounds.IntersectsWith(rangeMinLabel) && !tickBounds.IntersectsWith(rangeMaxLabel))
				{
					e.Graphics.DrawLine(a, axisX + tickLength, tickY, axisX, tickY);
				}
				tickText = tickValue.ToString(ValueFormat);
				SizeF tickSize = e.Graphics.MeasureString(tickText, tickFont);
				tickLabelPos.X = axisX + tickLength + (int)(Horizontal ?
						EmbeddedDataReader.ReadSingle(516) : -tickSize.Width);
				tickLabelPos.Y = tickY - (int)tickSize.Height / EmbeddedDataReader.ReadInt32(520);
				RectangleF labelBounds = new RectangleF(tickLabelPos, tickSize);
				if (!labelBounds.IntersectsWith(rangeMinLabel) && !labelBounds.IntersectsWith(rangeMaxLabel))
				{
					e.Graphics.DrawString(tickText, tickFont, Brushes.Black, tickLabelPos);
				}
			}
		}

		// Drawn under a rotation by an embedded angle and then rotated back by a second one. The
		// position is in rotated coordinates, which is why heights feed the X value.
		if (Caption != null)
		{
			SizeF tipSize = e.Graphics.MeasureString(Caption, Font);
			Point title_pos;
			if (Horizontal)
			{
				title_pos = new Point(clip.Height / EmbeddedDataReader.ReadInt32(528)
						- (int)(tipSize.Width / EmbeddedDataReader.ReadSingle(532)) - Height,
						Width - (int)tipSize.Height);
			}
			else
			{
				title_pos = new Point(clip.Height / EmbeddedDataReader.ReadInt32(536)
						- (int)(tipSize.Width / EmbeddedDataReader.ReadSingle(540)) - Height,
						EmbeddedDataReader.ReadInt32(544));
			}
			e.Graphics.RotateTransform(EmbeddedDataReader.ReadSingle(548));
			e.Graphics.DrawString(Caption, Font, dimmed ? Brushes.Gray : Brushes.Black, title_pos);
			e.Graphics.RotateTransform(EmbeddedDataReader.ReadSingle(552));
		}
		a.Dispose();
	}

	/// <summary>
	/// Disposes the designer component container only when called from Dispose, not from a
	/// finalizer.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Sets ResizeRedraw from embedded data inside a layout suspension. The constructor calls it
	/// before the size and the Resize handler are set.
	/// </summary>
	private void InitializeComponent()
	{
		SuspendLayout();
		ResizeRedraw = EmbeddedDataReader.ReadInt32(556) != 0;
		ResumeLayout(EmbeddedDataReader.ReadInt32(560) != 0);
	}
}
}
