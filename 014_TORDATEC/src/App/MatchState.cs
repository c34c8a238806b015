namespace App {
    using System;
    
    
    public sealed class MatchState : ParserState3 {
        
        private Range<AxisKind> targetRange;
        
        private int countdown = ConstantTable.ValueLookup(85128);
        
        public MatchState(DeviceChannel.ChannelSnapshot snapshot) : 
                base(snapshot) {
            this.label = Strings.GetString(79254);
            this.context = snapshot;
            ParserState3.ReportError(this.context, this.label);
            this.context.baseData = snapshot.initialValue;
            this.context.initChoice = snapshot.lowLimitChoice;
            this.targetRange = new Range<AxisKind>(AxisKind.Subtract(this.context.currentValue, this.context.tolerance), AxisKind.Add(this.context.currentValue, this.context.tolerance));
            bool merged = Settings2.Instance.Merge(this.context.preferences);
            bool executed = RuleEngine.Instance.ExecuteCommand(this.context.currentValue);
        }
        
        public override ParserState3 Advance() {
            if (RuleEngine.Instance.CheckAndLoad(this.context.settings)) {
                if ((this.targetRange.Contains(AppController.Instance.Position) || AxisKind.IsSame(this.context.currentValue, new AxisKind(ConstantTable.LabelLookup(85100), ((AxisKind.BoundKind)(ConstantTable.ValueLookup(85108))))))) {
                    Settings2.Instance.Initialize();
                    this.current = new SessionHandler(this.context);
                }
            }
            return this.current;
        }
        
        public override ParserState3 Rewind() {
            MatchState self = this;
            int remaining = this.countdown;
            self.countdown = (remaining - ConstantTable.ValueLookup(85112));
            if ((remaining <= ConstantTable.ValueLookup(85116))) {
                this.context.dataHandler(InstanceHolder146.Pack(Strings.GetString(79221), AppController.Instance.Position.ToText(ConstantTable.ValueLookup(85120))));
                this.current = ParserState3.Dispatch(this.context, ((ContentPage.MessageKind)(ConstantTable.ValueLookup(85124))));
            }
            return this.current;
        }
    }
}
