namespace App {
    public abstract class ParserState3 {
        
        protected string label;
        
        protected DeviceChannel.ChannelSnapshot context;
        
        protected ParserState3 current;
        
        public abstract ParserState3 Advance();
        
        public abstract ParserState3 Rewind();
        
        public ParserState3(DeviceChannel.ChannelSnapshot snapshot) {
            this.label = Strings.GetString(22472);
            this.context = snapshot;
            this.current = this;
        }
        
        public string Label {
            get {
                return label;
            }
        }
        
        protected int StepIndex {
            get {
                return context.index;
            }
        }
        
        protected static void ReportError(DeviceChannel.ChannelSnapshot snapshot, string text) {
            DeviceChannel.DataHandler handler = snapshot.dataHandler;
            object[] parts = new object[ConstantTable.ValueLookup(85004)];
            parts[ConstantTable.ValueLookup(85008)] = Strings.GetString(78132);
            parts[ConstantTable.ValueLookup(85012)] = text;
            parts[ConstantTable.ValueLookup(85016)] = Strings.GetString(78293);
            parts[ConstantTable.ValueLookup(85020)] = (snapshot.index + ConstantTable.ValueLookup(85024));
            parts[ConstantTable.ValueLookup(85028)] = Strings.GetString(78304);
            handler(string.Concat(parts));
        }
        
        protected static ParserState3 Dispatch(DeviceChannel.ChannelSnapshot snapshot, ContentPage.MessageKind kind) {
            if ((snapshot.index <= snapshot.tags.Buckets.Length)) {
                snapshot.statusHistory[snapshot.index] = kind;
                if ((ScanAhead(snapshot, (ConstantTable.ValueLookup(85032) != 0)) 
                            == false)) {
                    return new MatchState(snapshot);
                }
            }
            return new RootNode(snapshot);
        }
        
        protected static bool ScanAhead(DeviceChannel.ChannelSnapshot snapshot, bool restart) {
            snapshot.spareFlag = (ConstantTable.ValueLookup(85036) != 0);
            snapshot.cancelled = (ConstantTable.ValueLookup(85040) != 0);
            snapshot.baseData = snapshot.initialValue;
            snapshot.initChoice = snapshot.lowLimitChoice;
            snapshot.currentValue = snapshot.parameterValue;
            snapshot.index = (restart 
                        ? ConstantTable.ValueLookup(85048) : (snapshot.index 
                            + ConstantTable.ValueLookup(85044)));
            for (
            ; (snapshot.index < snapshot.tags.Buckets.Length); 
            ) {
                if (snapshot.indicators[snapshot.index]) {
                    RuleEngine.Instance.TestBit((snapshot.index + ConstantTable.ValueLookup(85052)));
                    return (ConstantTable.ValueLookup(85056) != 0);
                }
                snapshot.index = (snapshot.index + ConstantTable.ValueLookup(85060));
            }
            return (ConstantTable.ValueLookup(85064) != 0);
        }
        
        public virtual ParserState3 Peek() {
            return this.current;
        }
        
        public virtual ParserState3 Fail() {
            this.context.status = ((ContentPage.MessageKind)(ConstantTable.ValueLookup(85068)));
            this.current = new RootNode(this.context);
            return this.current;
        }
        
        public virtual ParserState3 Idle() {
            return this.current;
        }
        
        public virtual ParserState3 Complete() {
            this.context.status = ((ContentPage.MessageKind)(ConstantTable.ValueLookup(85072)));
            if ((FeatureState.Instance.IsComplete == false)) {
                this.context.status = ((ContentPage.MessageKind)(ConstantTable.ValueLookup(85076)));
            }
            DeviceChannel.DataHandler handler = this.context.dataHandler;
            string prefix = Strings.GetString(78331);
            ulong code = FeatureState.Instance.Token;
            string featureText = code.ToString();
            string separator = Strings.GetString(78376);
            code = FeatureFlags2.Instance.Mask;
            handler(Marker05.Pack(prefix, featureText, separator, code.ToString()));
            this.current = new RootNode(this.context);
            return this.current;
        }
    }
}
