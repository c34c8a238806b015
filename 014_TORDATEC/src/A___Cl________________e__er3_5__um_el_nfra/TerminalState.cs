/*
 * A final state in the ParserState2 machine. Its constructor restores Context.CurrentStyle to
 * DefaultStyle and OutlineStyle to Style, so a later InitialState4 countdown starts from Style
 * again. It then logs entry, sets IsReady from a lookup and calls Context.Refresher.
 */
using System.Windows.Forms;

using H;
using Hx;
using App;
using B;

namespace App
{
    #region Enumeration

    #endregion

    #region Class

    #endregion

    public sealed class TerminalState : ParserState2
    {
        #region Constructor

        public TerminalState(ChartSeries.SeriesData c)
            : base(c)
        {
            Name = Strings.GetString(78169);
            Context = c;
            Context.CurrentStyle = Context.DefaultStyle;
			Context.OutlineStyle = Context.Style;
			ParserState2.LogEntry(Context, Name);
			Context.IsReady = ConstantTable.ValueLookup(95008) != 0;
			
			#region タクト信号出力:OFF

			Context.Refresher();

            #endregion

			bool g = Settings2.Instance.IsFirstMode();
        }

        public override ParserState2 Reject()
        {
            // Every override returns the shared Result unchanged, so this state makes no
            // transition of its own.
            return ParserState2.Result;
        }

        public override ParserState2 Evaluate()
        {
            return ParserState2.Result;
        }

        public override ParserState2 Finish()
        {
            return ParserState2.Result;
        }

        public override ParserState2 Fail()
        {
            return ParserState2.Result;
        }
        #endregion
    }
}
