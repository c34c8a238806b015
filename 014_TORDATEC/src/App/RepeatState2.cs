namespace App {
    public sealed class RepeatState2 : ParserState3 {
        
        private int countdown = ConstantTable.ValueLookup(85096);
        
        public RepeatState2(DeviceChannel.ChannelSnapshot snapshot) : 
                base(snapshot) {
            this.label = Strings.GetString(78399);
            this.context = snapshot;
            ParserState3.ReportError(this.context, this.label);
            this.context.baseData = this.context.initialValue;
            this.context.initChoice = this.context.lowLimitChoice;
            SampleChart.Instance.UpdateWithThreshold(((int)(this.context.settings.Level)), this.context.settings.Factor1);
        }
        
        public override ParserState3 Advance() {
            if (AxisKind.IsAtLeast(AppController.Instance.Position, AxisKind.Add(this.context.currentValue, this.context.tolerance))) {
                this.current = new MatchState(this.context);
            }
            return this.current;
        }
        
        public override ParserState3 Rewind() {
            RepeatState2 self = this;
            int remaining = this.countdown;
            self.countdown = (remaining - ConstantTable.ValueLookup(85088));
            if ((remaining <= ConstantTable.ValueLookup(85092))) {
                this.current = new MatchState(this.context);
            }
            return this.current;
        }
    }
}
