namespace App
{
    /// <summary>
    /// 受け取り完了: 動作を止めて開始だけを許す
    /// </summary>
    public sealed class ReceiptStep : CommandState
    {
        public ReceiptStep(CommandBar.CommandContext c)
            : base(c)
        {
            title = Strings.GetString(78169);
            context = c;
            context.Flags.Ready = true;
            if (context.Flags.OnMessage != null)
            {
                context.Flags.OnMessage(title);
            }
        }

        public override CommandState Enter()
        {
            return nextState;
        }

        public override CommandState Cancel()
        {
            return nextState;
        }
    }

    /// <summary>
    /// 搬出: 受け渡しが済むまで待つ
    /// </summary>
    public sealed class ShippingStep : CommandState
    {
        public ShippingStep(CommandBar.CommandContext c)
            : base(c)
        {
            title = Strings.GetString(78156);
            context = c;
            context.Flags.Visible = true;
            context.Flags.Open = true;
        }

        public override CommandState Exit()
        {
            if (FeedbackSession2.Instance.IsDelivered())
            {
                nextState = new ReceiptStep(context);
            }
            return nextState;
        }
    }
}
