namespace App {
    public sealed class ReadyState2 : ParserState3 {
        
        public ReadyState2(DeviceChannel.ChannelSnapshot snapshot) : 
                base(snapshot) {
            this.label = Strings.GetString(22487);
            this.context = snapshot;
            ParserState3.ReportError(this.context, this.label);
            this.context.baseData = this.context.initialValue;
            this.context.initChoice = this.context.lowLimitChoice;
        }
        
        public override ParserState3 Peek() {
            SampleChart.Instance.UpdateWithThreshold(((int)(this.context.settings.Level)), this.context.settings.Factor1);
            if ((ParserState3.ScanAhead(this.context, (ConstantTable.ValueLookup(85080) != 0)) == false)) {
                this.current = new RepeatState2(this.context);
            }
            else {
                this.context.statusHistory[this.context.index] = ((ContentPage.MessageKind)(ConstantTable.ValueLookup(85084)));
                this.current = new RootNode(this.context);
            }
            return this.current;
        }
        
        public override ParserState3 Fail() {
            return this.current;
        }
        
        public override ParserState3 Advance() {
            return this.current;
        }
        
        public override ParserState3 Rewind() {
            return this.current;
        }
        
        public override ParserState3 Complete() {
            return this.current;
        }
    }
}
