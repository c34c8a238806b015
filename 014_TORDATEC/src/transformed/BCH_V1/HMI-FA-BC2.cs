using System;
using HStatistics;

namespace App
{
    public sealed class StartPhase : PageHandler
    {
        public StartPhase(PageCache2.PageState c)
            : base(c)
        {
            title = Strings.GetString(95473);
            subtitle = Strings.GetString(95492);
            pageState = c;
            pageState.Settings.Sink =
                pageState.Settings.Marker;
            JadeEmitter.Show(pageState.Settings.OnMessage, Strings.GetString(95440));
        }

        public override PageHandler Advance()
        {
            bool f = AppHost.Instance
                .Feedback.Commands
                .Send((FeedbackCommands.Level
                    .Required)ConstantTable.ValueLookup(105692),
                    pageState.Settings
                        .Interval);
            currentHandler = new ConfirmPhase(pageState
                );
            return currentHandler;
        }

        public override PageHandler Retreat()
        {
            currentHandler = new StalePageHandler(pageState);
            return currentHandler;
        }

        public override PageHandler Reload()
        {
            PageHandler c = base.Reload();
            if (Choice.IsSame(
                pageState.Settings.Sink,
                new Choice(ConstantTable.LabelLookup(105696),
                    (Choice.FormatKind)ConstantTable.ValueLookup(105704))))
            {
                pageState.Settings.Sink = Choice.Add(pageState.Settings.Sink, new Choice(
                    ConstantTable.LabelLookup(105708), (Choice.FormatKind)ConstantTable
                        .ValueLookup(105716)));
            }
            else
            {
                pageState.Settings.Ready = ConstantTable.ValueLookup(105720) != 0;
                pageState.Settings.Visible = ConstantTable.ValueLookup(105724) != 0;
                pageState.Settings.Open = ConstantTable.ValueLookup(105728) != 0;
                pageState.Settings.Enabled = ConstantTable.ValueLookup(105732) != 0;
                JadeEmitter.Show(pageState.Settings.OnMessage, Strings.GetString(95440));
            }
            return currentHandler;
        }
    }

    public sealed class ConfirmPhase : PageHandler
    {
        public ConfirmPhase(PageCache2.PageState c)
            : base(c)
        {
            title = Strings.GetString(95577);
            subtitle = Strings.GetString(95594);
            pageState = c;
            pageState.Settings.Span =
                pageState.Settings.Reference;
            ViewState2.Instance
                .ApplyVersion(CalibrationLimits.RailPressureCalLimits
                    .Upper);
            JadeEmitter.Show(pageState.Settings.OnMessage, Strings.GetString(95667));
        }

        public override PageHandler Commit()
        {
            pageState.Settings.Span =
                Quantity.Combine(pageState.Settings.Span, new Quantity(
                    ConstantTable.LabelLookup(105736), (Quantity.ConditionKind)
                    ConstantTable.ValueLookup(105744))
                );
            if (Quantity.IsAtLeast(pageState.Settings.Span,
                new Quantity(ConstantTable.LabelLookup(105748),
                    (Quantity.ConditionKind)
                    ConstantTable.ValueLookup(105756))))
            {
                currentHandler = new SubmitPhase(pageState
                );
            }
            return currentHandler;
        }
    }

    public sealed class SubmitPhase : PageHandler
    {
        public SubmitPhase(PageCache2.PageState c)
            : base(c)
        {
            title = Strings.GetString(95733);
            subtitle = Strings.GetString(95752);
            pageState = c;
            pageState.Settings.Sink =
                pageState.Settings.Marker;
            JadeEmitter.Show(pageState.Settings.OnMessage, Strings.GetString(95700));
        }

        public override PageHandler Advance()
        {
            bool f = AppHost.Instance
                .Feedback.Commands
                .Send((FeedbackCommands.Level
                    .Required)ConstantTable.ValueLookup(105760),
                    pageState.Settings
                        .Margin);
            currentHandler = new ReviewPhase(pageState
                );
            return currentHandler;
        }

        public override PageHandler Retreat()
        {
            currentHandler = new ConfirmPhase(pageState
                );
            return currentHandler;
        }

        public override PageHandler Reload()
        {
            PageHandler c = base.Reload();
            if (Choice.IsSame(
                pageState.Settings.Sink,
                new Choice(ConstantTable.LabelLookup(105764),
                    (Choice.FormatKind)ConstantTable.ValueLookup(105772))))
            {
                pageState.Settings.Sink = Choice.Add(pageState.Settings.Sink, new Choice(
                    ConstantTable.LabelLookup(105776), (Choice.FormatKind)ConstantTable
                        .ValueLookup(105784)));
            }
            else
            {
                pageState.Settings.Enabled = ConstantTable.ValueLookup(105788) != 0;
                pageState.Settings.Ready = ConstantTable.ValueLookup(105792) != 0;
                pageState.Settings.Visible = ConstantTable.ValueLookup(105796) != 0;
                JadeEmitter.Show(pageState.Settings.OnMessage, Strings.GetString(95700));
            }
            return currentHandler;
        }
    }

    public sealed class ReviewPhase : PageHandler
    {
        public ReviewPhase(PageCache2.PageState c)
            : base(c)
        {
            title = Strings.GetString(95862);
            subtitle = Strings.GetString(95873);
            pageState = c;
            pageState.Settings.Ready = ConstantTable.ValueLookup(105804) != 0;
            pageState.Settings.Visible = ConstantTable.ValueLookup(105808) != 0;
            JadeEmitter.Show(pageState.Settings.OnMessage, Strings.GetString(95924));
        }

        public override PageHandler Retreat()
        {
            currentHandler = new SubmitPhase(pageState
                );
            return currentHandler;
        }

        public override PageHandler Advance()
        {
            pageState.Settings.Pending =
                ConstantTable.ValueLookup(105800) != 0;
            JadeEmitter.Show(pageState.Settings.OnMessage,
                Strings.GetString(95837));
            currentHandler = new FinishPhase(pageState
                );
            return currentHandler;
        }
    }

    public sealed class FinishPhase : PageHandler
    {
        public FinishPhase(PageCache2.PageState c)
            : base(c)
        {
            title = Strings.GetString(78169);
            subtitle = Strings.GetString(95951);
            pageState = c;
            RuleEngine.Instance.Run();
            pageState.Settings.IsConnected =
                ConstantTable.ValueLookup(105812) != 0;
            pageState.Settings.Ready = ConstantTable.ValueLookup(105816) != 0;
            pageState.Settings.Visible = ConstantTable.ValueLookup(105820) != 0;
            JadeEmitter.Show(pageState.Settings.OnMessage, "");
            currentHandler = new DefaultPageHandler(
                pageState);
        }

        public override PageHandler Advance()
        {
            return currentHandler;
        }

        public override PageHandler Retreat()
        {
            return currentHandler;
        }

        public override PageHandler Refresh()
        {
            return currentHandler;
        }

        public override PageHandler Reload()
        {
            return currentHandler;
        }

        public override PageHandler Commit()
        {
            return currentHandler;
        }

        public override PageHandler Discard()
        {
            return currentHandler;
        }
    }
}
