/*
 * Runs one measuring step for the channel picked by snapshotSeed, as a parser state, and decides
 * which state follows. Each Skip puts that channel's feedback value into a cell and counts
 * snapshotEnd down while it stays above a threshold. Once the countdown ends, Skip adds the cell
 * to the channel's track, updates two flags and asks NextState for the next state. NextState
 * checks the span against the current frame's target, tolerance and attempt limit. It then makes a
 * transition, returns a ReadState3 to measure again, or moves to another frame. Correct and
 * Extrapolate work out new anchor values from the slope between two cells of the track, and all
 * state is shared through the snapshot.
 */
using System;
using System.Windows.Forms;

namespace App
{
	public sealed class ExecutionFrame : ParserState5
	{
		private Timeline.Cell currentCell = new Timeline.Cell();
		/// <summary>
		/// The constructor replaces this with the snapshot's frame at snapshotCount, so the frame
		/// built here does not outlast construction.
		/// </summary>
		private Timeline.Frame currentFrame = new Timeline.Frame((uint)ConstantTable.ValueLookup(97740));
		public ExecutionFrame(Timeline.Snapshot snapshot) : base(snapshot)
		{
			StateName = Strings.GetString(78865);
			Machine = snapshot;
			ParserState5.WriteTrace(Machine, StateName);
			// NextState and Correct rewrite entries of snapshotItems before returning a
			// ReadState3, so this anchor reflects whatever the last step left there.
			currentCell.anchor = Machine.snapshotItems[ConstantTable.ValueLookup(97744)];
			// The feedback controller for this channel is reset here, before any Skip reads its
			// Values entry.
			FeedbackController2.Instance.Reset((int)Machine.snapshotSeed);
			currentFrame = Machine.snapshotFrames[Machine.snapshotCount];
		}
		public override ParserState5 Check()
		{
			// Check commits pending channel data and logs this channel's reading, then returns
			// Current without changing it.
			ChannelSet.Instance.TryCommit();
			Machine.messageHandler(ServiceHolder027.Format(Strings.GetString(86364), Machine.snapshotSeed, ChannelSet.Instance.Channels[(int)Machine.snapshotSeed]));
			return Current;
		}
		public override ParserState5 Skip()
		{
			currentCell.span = FeedbackController2.Instance.Values[(int)Machine.snapshotSeed];
			Machine.messageHandler(ServiceHolder027.Format(Strings.GetString(86401), Machine.snapshotEnd.ToString(), currentCell.span.ToString()));
			// While snapshotEnd exceeds the table threshold, each Skip only counts it down and
			// keeps the current state. The cell is neither recorded nor evaluated until the
			// countdown ends.
			if (Choice.IsGreater(Machine.snapshotEnd, new Choice(ConstantTable.LabelLookup(97348), (Choice.FormatKind)ConstantTable.ValueLookup(97356))))
			{
				Machine.snapshotEnd = Choice.Subtract(Machine.snapshotEnd, new Choice(ConstantTable.LabelLookup(97360), (Choice.FormatKind)ConstantTable.ValueLookup(97368)));
			}
			else
			{
				// The cell must be added before NextState runs, because Correct and Extrapolate
				// read their cells back from this same track.
				InstanceHolder80.Append(Machine.trackSet[(int)Machine.snapshotSeed], currentCell);
				UpdateFlags();
				Current = NextState(Machine, currentFrame, currentCell);
			}
			return Current;
		}
		private void UpdateFlags()
		{
			// Once the feedback value passes the frame's Limit, only flagA is rewritten and the
			// threshold check is skipped.
			if (ColorScheme.IsGreater(FeedbackController2.Instance.Values[(int)Machine.snapshotSeed], currentFrame.Limit.Value))
			{
				Machine.snapshotFlagA = (ConstantTable.ValueLookup(97372) != 0);
				return;
			}
			// The threshold is a setting value scaled by a table factor. It is logged together
			// with both flags and the current controller value.
			DataBinding threshold = new DataBinding(SingletonHolder001.Read().GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(97376)) * ConstantTable.LabelLookup(97380), (DataBinding.BindingMode)ConstantTable.ValueLookup(97388));
			Timeline.MessageHandler handler = Machine.messageHandler;
			string format = Strings.GetString(78550);
			object[] args = new object[ConstantTable.ValueLookup(97392)];
			args[ConstantTable.ValueLookup(97396)] = Machine.snapshotFlagA;
			args[ConstantTable.ValueLookup(97400)] = Machine.snapshotFlagB;
			args[ConstantTable.ValueLookup(97404)] = AppController.Instance.CurrentValue;
			args[ConstantTable.ValueLookup(97408)] = threshold;
			handler(string.Format(format, args));
			// Both flags are rewritten in the same step that calls IsFirstMode. That step runs
			// only while flagA is set, flagB is clear and the current value exceeds the threshold,
			// and the call's return value is discarded.
			if (Machine.snapshotFlagA && !Machine.snapshotFlagB)
			{
				if (DataBinding.IsGreater(AppController.Instance.CurrentValue, threshold))
				{
					Machine.snapshotFlagA = (ConstantTable.ValueLookup(97412) != 0);
					Machine.snapshotFlagB = (ConstantTable.ValueLookup(97416) != 0);
					Settings2.Instance.IsFirstMode();
				}
			}
		}
		private static ParserState5 NextState(Timeline.Snapshot snapshot, Timeline.Frame frame, Timeline.Cell cell)
		{
			uint index = snapshot.snapshotSeed;
			// This is a shortcut for a frame at a table offset from the frame count. If this
			// channel has no attempts there yet and the span already meets the target, each frame
			// the loop visits gets a table result and assignment for this channel, then the
			// machine makes a transition.
			if (snapshot.snapshotCount == FjordVault.Count(snapshot.snapshotFrames) - ConstantTable.ValueLookup(97420))
			{
				if (frame.Attempts[(int)index].Value == 0)
				{
					if (ColorScheme.IsAtLeast(cell.span, frame.Target.Value))
					{
						int i = ConstantTable.ValueLookup(97424);
						while (i < FjordVault.Count(snapshot.snapshotFrames))
						{
							snapshot.snapshotFrames[i].Results[(int)index].Value = new Quantity(ConstantTable.LabelLookup(97428), (Quantity.ConditionKind)ConstantTable.ValueLookup(97436));
							snapshot.snapshotFrames[i].Assignments[(int)index].Value = (Alignment)ConstantTable.ValueLookup(97440);
							i += ConstantTable.ValueLookup(97444);
						}
						return ParserState5.Transition(snapshot, (ContentPage.MessageKind)ConstantTable.ValueLookup(97448));
					}
				}
			}
			// The attempt count for this channel rises here, before the tolerance, count and
			// target checks that follow.
			Cell<int> counter = snapshot.snapshotFrames[snapshot.snapshotCount].Attempts[(int)index];
			int count = counter.Value;
			counter.Value = count + ConstantTable.ValueLookup(97452);
			// A gap between spanAlt and spanExtra wider than the frame's Tolerance ends with a
			// transition before any correction is made.
			if (ColorScheme.IsGreater(ColorScheme.Subtract(cell.spanAlt, cell.spanExtra), frame.Tolerance.Value))
			{
				return ParserState5.Transition(snapshot, (ContentPage.MessageKind)ConstantTable.ValueLookup(97456));
			}
			// When the attempt count reaches a table value, the item is lowered by the frame's
			// largest adjustment and reading starts again.
			if (snapshot.snapshotFrames[snapshot.snapshotCount].Attempts[(int)index].Value == ConstantTable.ValueLookup(97460))
			{
				snapshot.snapshotItems[ConstantTable.ValueLookup(97464)] = Quantity.Subtract(snapshot.snapshotItems[ConstantTable.ValueLookup(97468)], frame.Adjust.Values.Max);
				return new ReadState3(snapshot);
			}
			// The span has reached the target, so the result is extrapolated for this frame.
			if (ColorScheme.IsAtLeast(cell.span, frame.Target.Value))
			{
				Extrapolate(snapshot, frame);
				snapshot.snapshotFrames[snapshot.snapshotCount].Assignments[(int)index].Value = (Alignment)ConstantTable.ValueLookup(97472);
				// Below MaxAttempts the frame takes a new assignment and the machine makes a
				// transition. Otherwise snapshotCount steps back to another frame.
				if (snapshot.snapshotFrames[snapshot.snapshotCount].Attempts[(int)index].Value < frame.MaxAttempts.Value.GetValue((Choice.FormatKind)ConstantTable.ValueLookup(97476)))
				{
					snapshot.snapshotFrames[snapshot.snapshotCount].Assignments[(int)index].Value = (Alignment)ConstantTable.ValueLookup(97480);
					return ParserState5.Transition(snapshot, (ContentPage.MessageKind)ConstantTable.ValueLookup(97484));
				}
				snapshot.snapshotCount = snapshot.snapshotCount - ConstantTable.ValueLookup(97488);
				// If snapshotCount falls under the table bound, the machine makes a transition
				// instead of reading again.
				if (snapshot.snapshotCount < ConstantTable.ValueLookup(97492))
				{
					return ParserState5.Transition(snapshot, (ContentPage.MessageKind)ConstantTable.ValueLookup(97496));
				}
				frame = snapshot.snapshotFrames[snapshot.snapshotCount];
				// The newly chosen frame's attempt counter is reset. The item is lowered by that
				// frame's largest adjustment before the next reading.
				snapshot.snapshotFrames[snapshot.snapshotCount].Attempts[(int)index].Value = ConstantTable.ValueLookup(97500);
				snapshot.snapshotItems[ConstantTable.ValueLookup(97504)] = Quantity.Subtract(snapshot.snapshotItems[ConstantTable.ValueLookup(97508)], frame.Adjust.Values.Max);
				return new ReadState3(snapshot);
			}
			// The span is still short of the target, so the item takes the slope-based correction.
			// A result under the frame's LowerLimit ends with a transition.
			snapshot.snapshotItems[ConstantTable.ValueLookup(97512)] = Correct(snapshot, frame);
			if (Quantity.IsLess(snapshot.snapshotItems[ConstantTable.ValueLookup(97516)], frame.LowerLimit.Value))
			{
				snapshot.snapshotFrames[snapshot.snapshotCount].Assignments[(int)index].Value = (Alignment)ConstantTable.ValueLookup(97520);
				return ParserState5.Transition(snapshot, (ContentPage.MessageKind)ConstantTable.ValueLookup(97524));
			}
			return new ReadState3(snapshot);
		}
		/// <summary>
		/// Slope is the change in anchor divided by the change in span between two cells. Example:
		/// anchors 10 and 8 with spans 5 and 4 give (10-8)/(5-4) = 2. The inputs and the slope are
		/// logged with snapshotCount.
		/// </summary>
		private static double Slope(Timeline.Snapshot snapshot, Timeline.Cell first, Timeline.Cell second)
		{
			double anchorFirst = first.anchor.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(97528));
			double anchorSecond = second.anchor.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(97532));
			double spanFirst = first.span.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(97536), ConstantTable.LabelLookup(97540));
			double spanSecond = second.span.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(97548), ConstantTable.LabelLookup(97552));
			double slope;
			// Equal spans would make the divisor zero, so a table divisor is used instead.
			if (spanFirst == spanSecond)
			{
				slope = (anchorFirst - anchorSecond) / ConstantTable.LabelLookup(97560);
			}
			else
			{
				slope = (anchorFirst - anchorSecond) / (spanFirst - spanSecond);
			}
			Timeline.MessageHandler handler = snapshot.messageHandler;
			string format = Strings.GetString(86432);
			object[] args = new object[ConstantTable.ValueLookup(97568)];
			args[ConstantTable.ValueLookup(97572)] = snapshot.snapshotCount;
			args[ConstantTable.ValueLookup(97576)] = anchorFirst;
			args[ConstantTable.ValueLookup(97580)] = anchorSecond;
			args[ConstantTable.ValueLookup(97584)] = spanFirst;
			args[ConstantTable.ValueLookup(97588)] = spanSecond;
			args[ConstantTable.ValueLookup(97592)] = slope;
			handler(string.Format(format, args));
			return slope;
		}
		private static Quantity Correct(Timeline.Snapshot snapshot, Timeline.Frame frame)
		{
			uint index = snapshot.snapshotSeed;
			// If the two track cells read the same span, the item is lowered by the smallest
			// adjustment and no slope is taken.
			if (ColorScheme.IsSame(NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97596)).span, NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97600)).span))
			{
				return Quantity.Subtract(snapshot.snapshotItems[ConstantTable.ValueLookup(97604)], frame.Adjust.Values.Min);
			}
			double lastSpan = NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97608)).span.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(97612), ConstantTable.LabelLookup(97616));
			double slope = Slope(snapshot, NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97624)), NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97628)));
			double targetSpan = frame.Target.Value.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(97632), ConstantTable.LabelLookup(97636));
			// Example: lastSpan 12, target 10 and gain 0.5 give a deviation of 1. With a slope of
			// 2 the correction is 2.
			double deviation = (lastSpan - targetSpan) * frame.Gain.Value.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(97644));
			Quantity correction = new Quantity(deviation * slope, (Quantity.ConditionKind)ConstantTable.ValueLookup(97648));
			Timeline.MessageHandler handler = snapshot.messageHandler;
			string format = Strings.GetString(86527);
			object[] args = new object[ConstantTable.ValueLookup(97652)];
			args[ConstantTable.ValueLookup(97656)] = snapshot.snapshotCount;
			args[ConstantTable.ValueLookup(97660)] = lastSpan;
			args[ConstantTable.ValueLookup(97664)] = targetSpan;
			args[ConstantTable.ValueLookup(97668)] = deviation;
			args[ConstantTable.ValueLookup(97672)] = correction.ToString();
			handler(string.Format(format, args));
			// The correction is kept within [Min, Max], with Max checked first. A correction of 2
			// against a Max of 1.5 becomes 1.5, and the item is then lowered by 1.5.
			if (Quantity.IsGreater(correction, frame.Adjust.Values.Max))
			{
				correction = frame.Adjust.Values.Max;
			}
			if (Quantity.IsLess(correction, frame.Adjust.Values.Min))
			{
				correction = frame.Adjust.Values.Min;
			}
			Timeline.MessageHandler resultHandler = snapshot.messageHandler;
			string resultFormat = Strings.GetString(86659);
			object[] resultArgs = new object[ConstantTable.ValueLookup(97676)];
			resultArgs[ConstantTable.ValueLookup(97680)] = snapshot.snapshotCount;
			resultArgs[ConstantTable.ValueLookup(97684)] = deviation;
			resultArgs[ConstantTable.ValueLookup(97688)] = correction.ToString();
			resultArgs[ConstantTable.ValueLookup(97692)] = Quantity.Subtract(snapshot.snapshotItems[ConstantTable.ValueLookup(97696)], correction).ToString();
			resultHandler(string.Format(resultFormat, resultArgs));
			// The logged result and the returned value come from the same subtraction, so the log
			// shows exactly what gets stored.
			return Quantity.Subtract(snapshot.snapshotItems[ConstantTable.ValueLookup(97700)], correction);
		}
		private static void Extrapolate(Timeline.Snapshot snapshot, Timeline.Frame frame)
		{
			uint index = snapshot.snapshotSeed;
			// This runs only once the track holds more cells than a table count. With fewer cells
			// the frame is left as it was.
			if (InstanceHolder93.Count(snapshot.trackSet[(int)index]) > ConstantTable.ValueLookup(97704))
			{
				double slope = Slope(snapshot, NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97708)), NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97712)));
				// Example: anchor 20, span 14, target 10 and slope 2 give delta (14-10)*2 = 8, so
				// the stored result is 20-8 = 12.
				Quantity delta = new Quantity(ColorScheme.Subtract(NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97716)).span, frame.Target.Value).GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(97720), ConstantTable.LabelLookup(97724)) * slope, (Quantity.ConditionKind)ConstantTable.ValueLookup(97732));
				frame.Results[(int)index].Value = Quantity.Subtract(NovaRelay.CellAt(snapshot.trackSet[(int)index], InstanceHolder93.Count(snapshot.trackSet[(int)index]) - ConstantTable.ValueLookup(97736)).anchor, delta);
				// Next to the extrapolated result, the frame stores the target as its span and the
				// channel's current reading.
				frame.Spans[(int)index].Value = frame.Target.Value;
				frame.Readings[(int)index].Value = ChannelSet.Instance.Channels[(int)index];
				snapshot.messageHandler(string.Format(Strings.GetString(86728), snapshot.snapshotCount, frame.Results[(int)index].Value.ToString(), frame.Spans[(int)index].Value.ToString()));
			}
		}
	}
}
