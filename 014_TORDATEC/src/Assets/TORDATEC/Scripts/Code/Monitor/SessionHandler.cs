/*
 * Monitors a reading over time, advancing only through Rewind. The constructor fixes an allowed
 * window of the context's current value plus or minus its tolerance. Rewind accumulates elapsed
 * time and, past a threshold, logs the reading and chooses the next state from that window.
 * Advance just returns the held state.
 */
using System;
using System.Linq;

namespace App
{
    /// <summary>
    /// A318の機種固有の監視を行う
    /// </summary>
    public sealed class SessionHandler : ParserState3
    {
        public SessionHandler(DeviceChannel.ChannelSnapshot c)
            : base(c)
        {
            label = Strings.GetString(78449);

            context = c;
            ReportError(context, label);

            // For example, currentValue 10 with tolerance 2 gives a window from 8 to 12.
            allowedRange = new Range<AxisKind>
            (AxisKind.Subtract(context.currentValue, context.tolerance),
                AxisKind.Add(context.currentValue, context.tolerance));
        }


        #region フィールド

        private Range<AxisKind> allowedRange;

        #endregion


    	/// <summary>
		/// 自動運転処理
		/// </summary>
		/// <returns></returns>
        public override ParserState3 Advance()
        {
            return current;
        }

        /// <summary>
		/// 手動運転処理
		/// </summary>
		/// <returns></returns>
		public override ParserState3 Rewind()        // 手動運転を行う
		{
            // Each call adds one fixed step, so the check below passes only after enough calls.
            context.elapsed = Quantity.Add(context.elapsed, new Quantity(ConstantTable.LabelLookup(85132), (Quantity.ConditionKind)ConstantTable.ValueLookup(85140)));

            // Elapsed keeps growing after this, so every later call logs and replaces current
            // again.
            if ( Quantity.Exceeds(context.elapsed, new Quantity(ConstantTable.LabelLookup(85144), (Quantity.ConditionKind)ConstantTable.ValueLookup(85152))))
            {
                context.dataHandler(string.Format(Strings.GetString(79279), AppController.Instance.Reading.ToText(ConstantTable.ValueLookup(85156)), allowedRange.Lower.ToText(ConstantTable.ValueLookup(85160)), allowedRange.Upper.ToText(ConstantTable.ValueLookup(85164))));

                // A reading outside the window, or a currentValue above the fixed limit, leads to
                // the dispatched state; otherwise SolverStage follows.
                if ( !allowedRange.Contains(AppController.Instance.Reading) || AxisKind.IsGreater(context.currentValue, new AxisKind(ConstantTable.LabelLookup(85168), (AxisKind.BoundKind)ConstantTable.ValueLookup(85176))))
                {
                    current = ParserState3.Dispatch(context, (ContentPage.MessageKind)ConstantTable.ValueLookup(85180));
                }
                else
                {
                    current = new SolverStage(context);
                }
            }

			// Before the threshold, current is returned unchanged.
			return current;
		}
    }
}
