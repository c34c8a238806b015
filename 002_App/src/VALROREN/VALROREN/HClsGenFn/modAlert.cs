namespace App
{
    public sealed partial class SensorDevice
    {
        public sealed partial class Channel2
        {
            public bool PublishValue(CellAddress cValue, App.Channel alerts)
            {
                bool publishValueRes = EmbeddedData.ReadInt32(5528) != 0;

                if (cValue == 0 || (int)cValue == EmbeddedData.ReadInt32(5532) || (int)cValue == EmbeddedData.ReadInt32(5536))
                {
                    if (this.block.Limit.Accepts(alerts))
                    {
                        int index = (int)cValue;
                        var manage_id = index.ToString();
                        var file_key = this.label;
                        double log_id = alerts.GetValue((App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5540));
                        var file_path = string.Concat(manage_id, file_key, log_id.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5544)), this.owner.InvariantCulture));

                        var contentErr = string.Empty;
                        var sectionKey = StringTable.GetString(995);
                        int size = EmbeddedData.ReadInt32(5548);
                        
                        if (this.owner.TryReadCell(size, sectionKey, file_path, ref contentErr))
                        {
                            string[] logDatas = null;
                           
                            if (ConfigBase.TrySplit(contentErr, ref logDatas) && logDatas.Length == EmbeddedData.ReadInt32(5552))
                            {
                                uint logId;
                                double pos;

                                logId = this.owner.ParseUInt(logDatas[EmbeddedData.ReadInt32(5556)], size);
                                pos = this.owner.ParseDouble(logDatas[EmbeddedData.ReadInt32(5560)], size);
                                if (logId == 0)
                                {
                                    for (uint i = (uint)EmbeddedData.ReadInt32(5564); i < this.columnCount; i += (uint)EmbeddedData.ReadInt32(5572))
                                    {
                                        this.quaternaryChannels[i].SetValue(pos, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5568));
                                    }
                                }
                                else
                                {
                                    uint id = (logId - (uint)EmbeddedData.ReadInt32(5576));
                                    this.quaternaryChannels[id].SetValue(pos, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5580));
                                }                               
                                publishValueRes = EmbeddedData.ReadInt32(5584) != 0;
                            }
                        }
                    }
                }

                return publishValueRes;
            }

            public Column[] HandleCache
            {
                get
                {
                    return this.handleCache;
                }
            }

            public bool PublishMetric(CellAddress cValue, Column alerts)
            {
                bool publishMetricRes = EmbeddedData.ReadInt32(5588) != 0;

                if (cValue == 0 || (int)cValue == EmbeddedData.ReadInt32(5592) || (int)cValue == EmbeddedData.ReadInt32(5596))
                {
                    if (this.block.Bias.Accepts(alerts))
                    {
                        int index = (int)cValue;
                        var manage_id = index.ToString();
                        var file_key = this.label;
                        double log_id = alerts.GetValue((Column.TypedOffsetKind)EmbeddedData.ReadInt32(5600));
                        var file_path = string.Concat(manage_id, file_key, log_id.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5604)), this.owner.InvariantCulture));

                        var contentErr = string.Empty;
                        var sectionKey = StringTable.GetString(1052);
                        int size = EmbeddedData.ReadInt32(5608);

                        if (this.owner.TryReadCell(size, sectionKey, file_path, ref contentErr))
                        {
                            string[] logDatas = null;

                            if (ConfigBase.TrySplit(contentErr, ref logDatas) && logDatas.Length == EmbeddedData.ReadInt32(5612))
                            {
                                uint logId;
                                double pos;

                                logId = this.owner.ParseUInt(logDatas[EmbeddedData.ReadInt32(5616)], size);
                                pos = this.owner.ParseDouble(logDatas[EmbeddedData.ReadInt32(5620)], size);
                                if (logId == 0)
                                {
                                    for (uint i = (uint)EmbeddedData.ReadInt32(5624); i < this.columnCount; i += (uint)EmbeddedData.ReadInt32(5632))
                                    {
                                        this.handleCache[i].SetValue(pos, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5628));
                                    }
                                }
                                else
                                {
                                    uint id = (logId - (uint)EmbeddedData.ReadInt32(5636));
                                    this.handleCache[id].SetValue(pos, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5640));
                                }

                                publishMetricRes = EmbeddedData.ReadInt32(5644) != 0;
                            }
                        }
                    }
                }


                return publishMetricRes;
            }

            public Column[] HandleBuffer
            {
                get
                {
                    return this.handleBuffer;
                }
            }

            public bool PublishSecondaryMetric(CellAddress cValue, Column alerts)
            {
                bool publishSecondaryMetricRes = EmbeddedData.ReadInt32(5648) != 0;

                if (cValue == 0 || (int)cValue == EmbeddedData.ReadInt32(5652) || (int)cValue == EmbeddedData.ReadInt32(5656))
                {
                    if (this.block.Tolerance.Accepts(alerts) || alerts == new Column(EmbeddedData.ReadDouble(5660), (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5668)))
                    {
                        int index = (int)cValue;
                        var manage_id = index.ToString();
                        var file_key = this.label;
                        double log_id = alerts.GetValue((Column.TypedOffsetKind)EmbeddedData.ReadInt32(5672));
                        var file_path = string.Concat(manage_id, file_key, log_id.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5676)), this.owner.InvariantCulture));

                        var contentErr = string.Empty;
                        var sectionKey = StringTable.GetString(1105);
                        int size = EmbeddedData.ReadInt32(5680);

                        if (this.owner.TryReadCell(size, sectionKey, file_path, ref contentErr))
                        {
                            string[] logDatas = null;

                            if (ConfigBase.TrySplit(contentErr, ref logDatas) && logDatas.Length == EmbeddedData.ReadInt32(5684))
                            {
                                uint logId;
                                double pos;

                                logId = this.owner.ParseUInt(logDatas[EmbeddedData.ReadInt32(5688)], size);
                                pos = this.owner.ParseDouble(logDatas[EmbeddedData.ReadInt32(5692)], size);
                                if (logId == 0)
                                {
                                    for (uint i = (uint)EmbeddedData.ReadInt32(5696); i < this.columnCount; i += (uint)EmbeddedData.ReadInt32(5704))
                                    {
                                        this.handleBuffer[i].SetValue(pos, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5700));
                                    }
                                }
                                else
                                {
                                    uint id = (logId - (uint)EmbeddedData.ReadInt32(5708));
                                    this.handleBuffer[id].SetValue(pos, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5712));
                                }

                                publishSecondaryMetricRes = EmbeddedData.ReadInt32(5716) != 0;
                            }
                        }
                    }
                }

                return publishSecondaryMetricRes;
            }

            public Column[] HandleSlots
            {
                get
                {
                    return this.handleSlots;
                }
            }

            public bool PublishTertiaryMetric(CellAddress cValue, Column alerts)
            {
                bool publishTertiaryMetricRes = EmbeddedData.ReadInt32(5720) != 0;

                if (cValue == 0 || (int)cValue == EmbeddedData.ReadInt32(5724) || (int)cValue == EmbeddedData.ReadInt32(5728))
                {
                    if (this.block.Weight.Accepts(alerts))
                    {
                        int index = (int)cValue;
                        var manage_id = index.ToString();
                        var file_key = this.label;
                        double log_id = alerts.GetValue((Column.TypedOffsetKind)EmbeddedData.ReadInt32(5732));
                        var file_path = string.Concat(manage_id, file_key, log_id.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5736)), this.owner.InvariantCulture));

                        var contentErr = string.Empty;
                        var sectionKey = StringTable.GetString(1146);
                        int size = EmbeddedData.ReadInt32(5740);

                        if (this.owner.TryReadCell(size, sectionKey, file_path, ref contentErr))
                        {
                            string[] logDatas = null;

                            if (ConfigBase.TrySplit(contentErr, ref logDatas) && logDatas.Length == EmbeddedData.ReadInt32(5744))
                            {
                                uint logId;
                                double pos;

                                logId = this.owner.ParseUInt(logDatas[EmbeddedData.ReadInt32(5748)], size);
                                pos = this.owner.ParseDouble(logDatas[EmbeddedData.ReadInt32(5752)], size);
                                if (logId == 0)
                                {
                                    for (uint i = (uint)EmbeddedData.ReadInt32(5756); i < this.columnCount; i += (uint)EmbeddedData.ReadInt32(5764))
                                    {
                                        this.handleSlots[i].SetValue(pos, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5760));
                                    }
                                }
                                else
                                {
                                    uint id = (logId - (uint)EmbeddedData.ReadInt32(5768));
                                    this.handleSlots[id].SetValue(pos, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5772));
                                }

                                publishTertiaryMetricRes = EmbeddedData.ReadInt32(5776) != 0;
                            }
                        }
                    }
                }

                return publishTertiaryMetricRes;
            }

            public Counter[] ReadingSinks
            {
                get
                {
                    return this.readingSinks;
                }
            }

            public bool PublishReading(CellAddress cValue, Counter alerts)
            {
                bool publishReadingRes = EmbeddedData.ReadInt32(5780) != 0;

                if (cValue == 0 || (int)cValue == EmbeddedData.ReadInt32(5784) || (int)cValue == EmbeddedData.ReadInt32(5788))
                {
                    if (this.block.Filter.Accepts(alerts))
                    {
                        int index = (int)cValue;
                        var manage_id = index.ToString();
                        var file_key = this.label;
                        double log_id = alerts.GetValue((Counter.SizedOffsetKind)EmbeddedData.ReadInt32(5792));
                        var file_path = string.Concat(manage_id, file_key, log_id.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5796)), this.owner.InvariantCulture));

                        var contentErr = string.Empty;
                        var sectionKey = StringTable.GetString(1179);
                        int size = EmbeddedData.ReadInt32(5800);

                        if (this.owner.TryReadCell(size, sectionKey, file_path, ref contentErr))
                        {
                            string[] logDatas = null;

                            if (ConfigBase.TrySplit(contentErr, ref logDatas) && logDatas.Length == EmbeddedData.ReadInt32(5804))
                            {
                                uint logId;
                                double pos;

                                logId = this.owner.ParseUInt(logDatas[EmbeddedData.ReadInt32(5808)], size);
                                pos = this.owner.ParseDouble(logDatas[EmbeddedData.ReadInt32(5812)], size);
                                if (logId == 0)
                                {
                                    for (uint i = (uint)EmbeddedData.ReadInt32(5816); i < this.columnCount; i += (uint)EmbeddedData.ReadInt32(5824))
                                    {
                                        this.readingSinks[i].SetValue(pos, (Counter.SizedOffsetKind)EmbeddedData.ReadInt32(5820));
                                    }
                                }
                                else
                                {
                                    uint id = (logId - (uint)EmbeddedData.ReadInt32(5828));
                                    this.readingSinks[id].SetValue(pos, (Counter.SizedOffsetKind)EmbeddedData.ReadInt32(5832));
                                }

                                publishReadingRes = EmbeddedData.ReadInt32(5836) != 0;
                            }
                        }
                    }
                }

                return publishReadingRes;
            }

            public LongOffset[] EventSinks
            {
                get
                {
                    return this.eventSinks;
                }
            }

            public bool PublishEvent(CellAddress cValue, LongOffset alerts)
            {
                bool publishEventRes = EmbeddedData.ReadInt32(5840) != 0;

                if (cValue == 0 || (int)cValue == EmbeddedData.ReadInt32(5844) || (int)cValue == EmbeddedData.ReadInt32(5848))
                {
                    if (this.block.Smoothing.Accepts(alerts))
                    {
                        int index = (int)cValue;
                        var manage_id = index.ToString();
                        var file_key = this.label;
                        double log_id = alerts.GetValue((LongOffset.LongOffsetKind)EmbeddedData.ReadInt32(5852));
                        var file_path = string.Concat(manage_id, file_key, log_id.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5856)), this.owner.InvariantCulture));

                        var contentErr = string.Empty;
                        var sectionKey = StringTable.GetString(1218);
                        int size = EmbeddedData.ReadInt32(5860);

                        if (this.owner.TryReadCell(size, sectionKey, file_path, ref contentErr))
                        {
                            string[] logDatas = null;

                            if (ConfigBase.TrySplit(contentErr, ref logDatas) && logDatas.Length == EmbeddedData.ReadInt32(5864))
                            {
                                uint logId;
                                double pos;

                                logId = this.owner.ParseUInt(logDatas[EmbeddedData.ReadInt32(5868)], size);
                                pos = this.owner.ParseDouble(logDatas[EmbeddedData.ReadInt32(5872)], size);
                                if (logId == 0)
                                {
                                    for (uint i = (uint)EmbeddedData.ReadInt32(5876); i < this.columnCount; i += (uint)EmbeddedData.ReadInt32(5884))
                                    {
                                        this.eventSinks[i].SetValue(pos, (LongOffset.LongOffsetKind)EmbeddedData.ReadInt32(5880));
                                    }
                                }
                                else
                                {
                                    uint id = (logId - (uint)EmbeddedData.ReadInt32(5888));
                                    this.eventSinks[id].SetValue(pos, (LongOffset.LongOffsetKind)EmbeddedData.ReadInt32(5892));
                                }

                                publishEventRes = EmbeddedData.ReadInt32(5896) != 0;
                            }
                        }
                    }
                }

                return publishEventRes;
            }

            public uint Revision
            {
                get
                {
                    return this.revision;
                }
            }
        }
    }
}
