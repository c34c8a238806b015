namespace App {
    /// <summary>
    /// Defines the AcquFG communication memory layout on the host interface.
    /// </summary>
    public abstract partial class RecordLayout {
        // AcquFG communication memory layout

        /// <summary>
        /// Resulting image width[px], before possibly applied trigger delay and rotation.
        /// May get changed as result of the rotation. 
        /// </summary>
        protected Observable<uint> UIntRangeAt0 = new Observable<uint>((uint)EmbeddedData.ReadInt32(0) /* address   0 byte */, (uint)EmbeddedData.ReadInt32(4) /* array size */);
        /// <summary>
        /// Resulting image height[px], before possibly applied trigger delay and rotation.
        /// May get changed as result of the rotation.
        /// </summary>
        protected uint UIntAt8 = (uint)EmbeddedData.ReadInt32(8); /* 32 bits, address   8 byte */
        /// <summary>
        /// Image width[px], after applied trigger delay and rotation.
        /// Image height is always equal to AcquFG_Param[2].
        /// </summary>
        protected Observable<uint> UIntRangeAt12 = new Observable<uint>((uint)EmbeddedData.ReadInt32(12) /* address  12 byte */, (uint)EmbeddedData.ReadInt32(16) /* array size */);
        /// <summary>
        /// Image height[px], after applied trigger delay and rotation.
        /// </summary>
        protected uint UIntAt20 = (uint)EmbeddedData.ReadInt32(20); /* 32 bits, address  20 byte */
        /// <summary>
        /// Image line percentage y[%], 0...100[%] of acquired image height we want to receive in the image line. This is early acquisition parameter.
        /// </summary>
        protected Observable<uint> UIntRangeAt24 = new Observable<uint>((uint)EmbeddedData.ReadInt32(24) /* address  24 byte */, (uint)EmbeddedData.ReadInt32(28) /* array size */);
        /// <summary>
        /// PicTypePri.
        /// </summary>
        protected uint UIntAt32 = (uint)EmbeddedData.ReadInt32(32); /* 32 bits, address  32 byte */
        /// <summary>
        /// BitsPerPixelPri.
        /// </summary>
        protected uint UIntAt36 = (uint)EmbeddedData.ReadInt32(36); /* 32 bits, address  36 byte */
        /// <summary>
        /// BitsPerChanPri.
        /// </summary>
        protected uint UIntAt40 = (uint)EmbeddedData.ReadInt32(40); /* 32 bits, address  40 byte */
        /// <summary>
        /// Num Image Channels Pri.
        /// </summary>
        protected uint UIntAt44 = (uint)EmbeddedData.ReadInt32(44); /* 32 bits, address  44 byte */
        /// <summary>
        /// SizeofImageChanPri.
        /// </summary>
        protected uint UIntAt48 = (uint)EmbeddedData.ReadInt32(48); /* 32 bits, address  48 byte */
        /// <summary>
        /// PixelSignedPri.
        /// </summary>
        protected uint UIntAt52 = (uint)EmbeddedData.ReadInt32(52); /* 32 bits, address  52 byte */
        /// <summary>
        /// PixelLeftShiftPri.
        /// </summary>
        protected Observable<uint> UIntRangeAt56 = new Observable<uint>((uint)EmbeddedData.ReadInt32(56) /* address  56 byte */, (uint)EmbeddedData.ReadInt32(60) /* array size */);
        /// <summary>
        /// SPC PicTypeSec.
        /// </summary>
        protected uint UIntAt64 = (uint)EmbeddedData.ReadInt32(64); /* 32 bits, address  64 byte */
        /// <summary>
        /// SPC BitsPerPixelSec.
        /// </summary>
        protected uint UIntAt68 = (uint)EmbeddedData.ReadInt32(68); /* 32 bits, address  68 byte */
        /// <summary>
        /// SPC BitsPerChanSec.
        /// </summary>
        protected Observable<uint> UIntRangeAt72 = new Observable<uint>((uint)EmbeddedData.ReadInt32(72) /* address  72 byte */, (uint)EmbeddedData.ReadInt32(76) /* array size */);
        /// <summary>
        /// SPC Num Image Channels Sec.
        /// </summary>
        protected Observable<uint> UIntRangeAt80 = new Observable<uint>((uint)EmbeddedData.ReadInt32(80) /* address  80 byte */, (uint)EmbeddedData.ReadInt32(84) /* array size */);
        /// <summary>
        /// SPC SizeofImageChan Sec.
        /// </summary>
        protected Observable<uint> UIntRangeAt88 = new Observable<uint>((uint)EmbeddedData.ReadInt32(88) /* address  88 byte */, (uint)EmbeddedData.ReadInt32(92) /* array size */);
        /// <summary>
        /// SPC PixelLeftShiftSec.
        /// </summary>
        protected Observable<uint> UIntRangeAt96 = new Observable<uint>((uint)EmbeddedData.ReadInt32(96) /* address  96 byte */, (uint)EmbeddedData.ReadInt32(100) /* array size */);
        /// <summary>
        /// Resulting trigger delay [px], in the same coordinate system as image coordinates are produced by acquiring. Beware that the trigger delay stay same if the image is rotated.
        /// </summary>
        protected Observable<double> DoubleRangeAt104 = new Observable<double>(EmbeddedData.ReadDouble(104) /* address 104 byte */, EmbeddedData.ReadDouble(112) /* array size */);
        /// <summary>
        /// Resulting vertical ROI Y1 [px], in the same coordinate system as image coordinates are produced by acquiring. Beware that the trigger delay stay same if the image is rotated. 
        /// </summary>
        protected Observable<double> DoubleRangeAt120 = new Observable<double>(EmbeddedData.ReadDouble(120) /* address 120 byte */, EmbeddedData.ReadDouble(128) /* array size */);
        /// <summary>
        /// Resulting vertical ROI Y2 [px], in the same coordinate system as image coordinates are produced by acquiring. Beware that the trigger delay stay same if the image is rotated.
        /// </summary>
        protected Observable<double> DoubleRangeAt136 = new Observable<double>(EmbeddedData.ReadDouble(136) /* address 136 byte */, EmbeddedData.ReadDouble(144) /* array size */);
        /// <summary>
        /// Allocated frame grabber memory, deduced from the resulting image dimensions.
        /// </summary>
        protected Observable<uint> UIntRangeAt152 = new Observable<uint>((uint)EmbeddedData.ReadInt32(152) /* address 152 byte */, (uint)EmbeddedData.ReadInt32(156) /* array size */);
        // AcquFG MIL-ACTIVE-FGinfo-structure
        // AFGisActiveControlEx0
        protected Observable<Column> TypedOffsetRangeAt160 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(160) /* address 160 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(168) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(172) /* address 172 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(180) /* array size */));
        /// <summary>
        /// Index of HALCON system variable voi_mFG of channel A; 64 bytes.
        /// </summary>
        protected Observable<Column> TypedOffsetRangeAt184 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(184) /* address 184 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(192) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(196) /* address 196 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(204) /* array size */));
        /// <summary>
        /// PortFirst of Port Group A.
        /// </summary>
        protected Observable<uint> UIntRangeAt208 = new Observable<uint>((uint)EmbeddedData.ReadInt32(208) /* address 208 byte */, (uint)EmbeddedData.ReadInt32(212) /* array size */);
        /// <summary>
        /// PortLast of Port Group A.
        /// </summary>
        protected Observable<uint> UIntRangeAt216 = new Observable<uint>((uint)EmbeddedData.ReadInt32(216) /* address 216 byte */, (uint)EmbeddedData.ReadInt32(220) /* array size */);
        /// <summary>
        /// Width of Port Group A.
        /// </summary>
        protected Observable<uint> UIntRangeAt224 = new Observable<uint>((uint)EmbeddedData.ReadInt32(224) /* address 224 byte */, (uint)EmbeddedData.ReadInt32(228) /* array size */);
        /// <summary>
        /// Height of Port Group A.
        /// </summary>
        protected Observable<uint> UIntRangeAt232 = new Observable<uint>((uint)EmbeddedData.ReadInt32(232) /* address 232 byte */, (uint)EmbeddedData.ReadInt32(236) /* array size */);
        /// <summary>
        /// Picture Type of Port Group A.
        /// </summary>
        protected Observable<uint> UIntRangeAt240 = new Observable<uint>((uint)EmbeddedData.ReadInt32(240) /* address 240 byte */, (uint)EmbeddedData.ReadInt32(244) /* array size */);
        /// <summary>
        /// Bits per Pixel of Port Group A.
        /// </summary>
        protected Observable<uint> UIntRangeAt248 = new Observable<uint>((uint)EmbeddedData.ReadInt32(248) /* address 248 byte */, (uint)EmbeddedData.ReadInt32(252) /* array size */);
        /// <summary>
        /// AFGisBufGrpChannel_A.
        /// </summary>
        protected Observable<Channel> FlaggedOffsetRangeAt256 = new Observable<Channel>(new Channel(EmbeddedData.ReadDouble(256) /* address 256 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(264) /* length  8 byte */), new Channel(EmbeddedData.ReadDouble(268) /* address 268 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(276) /* array size */));
        /// <summary>
        /// AFGisBufGrpChannel_B.
        /// </summary>
        protected Observable<Channel> FlaggedOffsetRangeAt280 = new Observable<Channel>(new Channel(EmbeddedData.ReadDouble(280) /* address 280 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(288) /* length  8 byte */), new Channel(EmbeddedData.ReadDouble(292) /* address 292 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(300) /* array size */));
        /// <summary>
        /// AFGisLUTControlA.
        /// </summary>
        protected Cell KindedOffsetAt304 = new Cell(EmbeddedData.ReadDouble(304) /* address 304 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(312) /* length  8 byte */);
        /// <summary>
        /// AFGisLUTControlB.
        /// </summary>
        protected Cell KindedOffsetAt316 = new Cell(EmbeddedData.ReadDouble(316) /* address 316 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(324) /* length  8 byte */);
        /// <summary>
        /// ScanLineMin.
        /// </summary>
        protected Observable<uint> UIntRangeAt328 = new Observable<uint>((uint)EmbeddedData.ReadInt32(328) /* address 328 byte */, (uint)EmbeddedData.ReadInt32(332) /* array size */);
        /// <summary>
        /// AFGisRingBufA.
        /// </summary>
        protected Observable<Counter> SizedOffsetRangeAt336 = new Observable<Counter>(new Counter(EmbeddedData.ReadDouble(336) /* address 336 byte */, (Counter.SizedOffsetKind)EmbeddedData.ReadInt32(344) /* length  8 byte */), new Counter(EmbeddedData.ReadDouble(348) /* address 348 byte */, (Counter.SizedOffsetKind)EmbeddedData.ReadInt32(356) /* array size */));
        /// <summary>
        /// AFGisImageRingA.
        /// </summary>
        protected Observable<Gauge> TaggedOffsetRangeAt360 = new Observable<Gauge>(new Gauge(EmbeddedData.ReadDouble(360) /* address 360 byte */, (Gauge.TaggedOffsetKind)EmbeddedData.ReadInt32(368) /* length  8 byte */), new Gauge(EmbeddedData.ReadDouble(372) /* address 372 byte */, (Gauge.TaggedOffsetKind)EmbeddedData.ReadInt32(380) /* array size */));
        /// <summary>
        /// AFGisChannelDescriptors_A.
        /// </summary>
        protected Observable<double> DoubleRangeAt384 = new Observable<double>(EmbeddedData.ReadDouble(384) /* address 384 byte */, EmbeddedData.ReadDouble(392) /* array size */);
        /// <summary>
        /// AFGisChannelDescriptors_B.
        /// </summary>
        protected Observable<ScaledOffset> ScaledOffsetRangeAt400 = new Observable<ScaledOffset>(new ScaledOffset(EmbeddedData.ReadDouble(400) /* address 400 byte */, EmbeddedData.ReadDouble(408) /* address 408 byte */, (ScaledOffset.ScaledOffsetKind)EmbeddedData.ReadInt32(416) /* length 16 byte */), new ScaledOffset(EmbeddedData.ReadDouble(420) /* address 420 byte */, EmbeddedData.ReadDouble(428) /* address 428 byte */, (ScaledOffset.ScaledOffsetKind)EmbeddedData.ReadInt32(436) /* array size */));
        /// <summary>
        /// DoModeA.
        /// </summary>
        protected Observable<Column> TypedOffsetRangeAt440 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(440) /* address 440 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(448) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(452) /* address 452 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(460) /* array size */));
        /// <summary>
        /// DoModeB.
        /// </summary>
        protected Observable<IndexedOffset> IndexedOffsetRangeAt464 = new Observable<IndexedOffset>(new IndexedOffset(EmbeddedData.ReadDouble(464) /* address 464 byte */, (IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(472) /* length  8 byte */), new IndexedOffset(EmbeddedData.ReadDouble(476) /* address 476 byte */, (IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(484) /* array size */));
        /// <summary>
        /// FoModeA.
        /// </summary>
        protected Observable<LabeledOffset> LabeledOffsetRangeAt488 = new Observable<LabeledOffset>(new LabeledOffset(EmbeddedData.ReadDouble(488) /* address 488 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(496) /* length  8 byte */), new LabeledOffset(EmbeddedData.ReadDouble(500) /* address 500 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(508) /* array size */));
        /// <summary>
        /// FoModeB.
        /// </summary>
        protected Observable<LabeledOffset> LabeledOffsetRangeAt512 = new Observable<LabeledOffset>(new LabeledOffset(EmbeddedData.ReadDouble(512) /* address 512 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(520) /* length  8 byte */), new LabeledOffset(EmbeddedData.ReadDouble(524) /* address 524 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(532) /* array size */));
        /// <summary>
        /// DoPixelCtrlA.
        /// </summary>
        protected Observable<Cell> KindedOffsetRangeAt536 = new Observable<Cell>(new Cell(EmbeddedData.ReadDouble(536) /* address 536 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(544) /* length  8 byte */), new Cell(EmbeddedData.ReadDouble(548) /* address 548 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(556) /* array size */));
        /// <summary>
        /// FoPixelCtrlA.
        /// </summary>
        protected Observable<Channel> FlaggedOffsetRangeAt560 = new Observable<Channel>(new Channel(EmbeddedData.ReadDouble(560) /* address 560 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(568) /* length  8 byte */), new Channel(EmbeddedData.ReadDouble(572) /* address 572 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(580) /* array size */));
        /// <summary>
        /// DoLineGrpDescriptorA.
        /// </summary>
        protected Observable<Column> TypedOffsetRangeAt584 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(584) /* address 584 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(592) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(596) /* address 596 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(604) /* array size */));
        /// <summary>
        /// AFGisLineGroupA.
        /// </summary>
        protected Observable<Channel> FlaggedOffsetRangeAt608 = new Observable<Channel>(new Channel(EmbeddedData.ReadDouble(608) /* address 608 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(616) /* length  8 byte */), new Channel(EmbeddedData.ReadDouble(620) /* address 620 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(628) /* array size */));
        /// <summary>
        /// PortMappingA.
        /// </summary>
        protected Observable<Channel> FlaggedOffsetRangeAt632 = new Observable<Channel>(new Channel(EmbeddedData.ReadDouble(632) /* address 632 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(640) /* length  8 byte */), new Channel(EmbeddedData.ReadDouble(644) /* address 644 byte */, (Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(652) /* array size */));
        /// <summary>
        /// DoLutModeA.
        /// </summary>
        protected Observable<Column> TypedOffsetRangeAt656 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(656) /* address 656 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(664) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(668) /* address 668 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(676) /* array size */));
        /// <summary>
        /// DoLutModeB.
        /// </summary>
        protected Observable<Column> TypedOffsetRangeAt680 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(680) /* address 680 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(688) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(692) /* address 692 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(700) /* array size */));
        /// <summary>
        /// DoLutDescriptorA.
        /// </summary>
        protected Observable<Column> TypedOffsetRangeAt704 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(704) /* address 704 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(712) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(716) /* address 716 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(724) /* array size */));
        /// <summary>
        /// AFGisLUTInputDescriptor.
        /// </summary>
        protected Observable<Counter> SizedOffsetRangeAt728 = new Observable<Counter>(new Counter(EmbeddedData.ReadDouble(728) /* address 728 byte */, (Counter.SizedOffsetKind)EmbeddedData.ReadInt32(736) /* length  8 byte */), new Counter(EmbeddedData.ReadDouble(740) /* address 740 byte */, (Counter.SizedOffsetKind)EmbeddedData.ReadInt32(748) /* array size */));
        /// <summary>
        /// AFGisLUTParameterDescriptor.
        /// </summary>
        protected Observable<LongOffset> LongOffsetRangeAt752 = new Observable<LongOffset>(new LongOffset(EmbeddedData.ReadDouble(752) /* address 752 byte */, (LongOffset.LongOffsetKind)EmbeddedData.ReadInt32(760) /* length  8 byte */), new LongOffset(EmbeddedData.ReadDouble(764) /* address 764 byte */, (LongOffset.LongOffsetKind)EmbeddedData.ReadInt32(772) /* array size */));
        /// <summary>
        /// FGisLutScale.
        /// </summary>
        protected Observable<uint> UIntRangeAt776 = new Observable<uint>((uint)EmbeddedData.ReadInt32(776) /* address 776 byte */, (uint)EmbeddedData.ReadInt32(780) /* array size */);
        /// <summary>
        /// FGisLutShift.
        /// </summary>
        protected Observable<uint> UIntRangeAt784 = new Observable<uint>((uint)EmbeddedData.ReadInt32(784) /* address 784 byte */, (uint)EmbeddedData.ReadInt32(788) /* array size */);
        /// <summary>
        /// FGisLutOffset.
        /// </summary>
        protected Observable<uint> UIntRangeAt792 = new Observable<uint>((uint)EmbeddedData.ReadInt32(792) /* address 792 byte */, (uint)EmbeddedData.ReadInt32(796) /* array size */);
        /// <summary>
        /// AFGisLutChannelA.
        /// </summary>
        protected Observable<Column> TypedOffsetRangeAt800 = new Observable<Column>(new Column(EmbeddedData.ReadDouble(800) /* address 800 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(808) /* length  8 byte */), new Column(EmbeddedData.ReadDouble(812) /* address 812 byte */, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(820) /* array size */));
        /// <summary>
        /// AFGisLutChannelB.
        /// </summary>
        protected Observable<Accumulator> WeightedOffsetRangeAt824 = new Observable<Accumulator>(new Accumulator(EmbeddedData.ReadDouble(824) /* address 824 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(832) /* length  8 byte */), new Accumulator(EmbeddedData.ReadDouble(836) /* address 836 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(844) /* array size */));
        /// <summary>
        /// AFGisLutChannel2A.
        /// </summary>
        protected Observable<IndexedOffset> IndexedOffsetRangeAt848 = new Observable<IndexedOffset>(new IndexedOffset(EmbeddedData.ReadDouble(848) /* address 848 byte */, (IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(856) /* length  8 byte */), new IndexedOffset(EmbeddedData.ReadDouble(860) /* address 860 byte */, (IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(868) /* array size */));
        /// <summary>
        /// AFGisLutChannel2B.
        /// </summary>
        protected Observable<Accumulator> WeightedOffsetRangeAt872 = new Observable<Accumulator>(new Accumulator(EmbeddedData.ReadDouble(872) /* address 872 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(880) /* length  8 byte */), new Accumulator(EmbeddedData.ReadDouble(884) /* address 884 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(892) /* array size */));
        /// <summary>
        /// AFGisSelectLutForChannel.
        /// </summary>
        protected Observable<uint> UIntRangeAt896 = new Observable<uint>((uint)EmbeddedData.ReadInt32(896) /* address 896 byte */, (uint)EmbeddedData.ReadInt32(900) /* array size */);
        /// <summary>
        /// AFGisLookUpTableDescriptorA.
        /// </summary>
        protected Observable<Cell> KindedOffsetRangeAt904 = new Observable<Cell>(new Cell(EmbeddedData.ReadDouble(904) /* address 904 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(912) /* length  8 byte */), new Cell(EmbeddedData.ReadDouble(916) /* address 916 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(924) /* array size */));
        /// <summary>
        /// AFGisSoftSnapResultA.
        /// </summary>
        protected Observable<CountedOffset> CountedOffsetRangeAt928 = new Observable<CountedOffset>(new CountedOffset(EmbeddedData.ReadDouble(928) /* address 928 byte */, (CountedOffset.CountedOffsetKind)EmbeddedData.ReadInt32(936) /* length  8 byte */), new CountedOffset(EmbeddedData.ReadDouble(940) /* address 940 byte */, (CountedOffset.CountedOffsetKind)EmbeddedData.ReadInt32(948) /* array size */));
        /// <summary>
        /// AFGisAppendBuffersControlDescriptorA.
        /// </summary>
        protected Observable<Gauge2> ShortOffsetRangeAt952 = new Observable<Gauge2>(new Gauge2(EmbeddedData.ReadDouble(952) /* address 952 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(960) /* length  8 byte */), new Gauge2(EmbeddedData.ReadDouble(964) /* address 964 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(972) /* array size */));
        /// <summary>
        /// AFGisAppendBufferRequestSubmissionDescriptorA.
        /// </summary>
        protected Observable<Gauge2> ShortOffsetRangeAt976 = new Observable<Gauge2>(new Gauge2(EmbeddedData.ReadDouble(976) /* address 976 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(984) /* length  8 byte */), new Gauge2(EmbeddedData.ReadDouble(988) /* address 988 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(996) /* array size */));
        /// <summary>
        /// AFGisAppendPixelControlDescriptorA.
        /// </summary>
        protected Observable<Gauge2> ShortOffsetRangeAt1000 = new Observable<Gauge2>(new Gauge2(EmbeddedData.ReadDouble(1000) /* address 1000 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(1008) /* length  8 byte */), new Gauge2(EmbeddedData.ReadDouble(1012) /* address 1012 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(1020) /* array size */));
        /// <summary>
        /// AFGisAppendLineControlDescriptorA.
        /// </summary>
        protected Observable<Gauge2> ShortOffsetRangeAt1024 = new Observable<Gauge2>(new Gauge2(EmbeddedData.ReadDouble(1024) /* address 1024 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(1032) /* length  8 byte */), new Gauge2(EmbeddedData.ReadDouble(1036) /* address 1036 byte */, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(1044) /* array size */));
        /// <summary>
        /// CreateGrabLibObjectsAndInputDataCtrlLutMode.
        /// </summary>
        protected Observable<uint> UIntRangeAt1048 = new Observable<uint>((uint)EmbeddedData.ReadInt32(1048) /* address 1048 byte */, (uint)EmbeddedData.ReadInt32(1052) /* array size */);
        // AFGisAppendCommandDescriptorA
        /// <summary>
        /// Input to do a CoaXPress packet block size change.
        /// </summary>
        protected Observable<NamedOffset> NamedOffsetRangeAt1056 = new Observable<NamedOffset>(new NamedOffset(EmbeddedData.ReadDouble(1056) /* address 1056 byte */, (NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(1064) /* length  8 byte */), new NamedOffset(EmbeddedData.ReadDouble(1068) /* address 1068 byte */, (NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(1076) /* array size */));
        /// <summary>
        /// Input to do a CoaXPress custom command.
        /// </summary>
        protected Observable<LabeledOffset> LabeledOffsetRangeAt1080 = new Observable<LabeledOffset>(new LabeledOffset(EmbeddedData.ReadDouble(1080) /* address 1080 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(1088) /* length  8 byte */), new LabeledOffset(EmbeddedData.ReadDouble(1092) /* address 1092 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(1100) /* array size */));
        /// <summary>
        /// Input to set CoaXPress stream packet size.
        /// </summary>
        protected Observable<NamedOffset> NamedOffsetRangeAt1104 = new Observable<NamedOffset>(new NamedOffset(EmbeddedData.ReadDouble(1104) /* address 1104 byte */, (NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(1112) /* length  8 byte */), new NamedOffset(EmbeddedData.ReadDouble(1116) /* address 1116 byte */, (NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(1124) /* array size */));
        /// <summary>
        /// Input to receive the CoaXPress response of a custom command.
        /// </summary>
        protected Observable<CodedOffset> CodedOffsetRangeAt1128 = new Observable<CodedOffset>(new CodedOffset(EmbeddedData.ReadDouble(1128) /* address 1128 byte */, (CodedOffset.CodedOffsetKind)EmbeddedData.ReadInt32(1136) /* length  8 byte */), new CodedOffset(EmbeddedData.ReadDouble(1140) /* address 1140 byte */, (CodedOffset.CodedOffsetKind)EmbeddedData.ReadInt32(1148) /* array size */));
        /// <summary>
        /// Input to do a Camera Link serial send.
        /// </summary>
        protected Observable<LabeledOffset> LabeledOffsetRangeAt1152 = new Observable<LabeledOffset>(new LabeledOffset(EmbeddedData.ReadDouble(1152) /* address 1152 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(1160) /* length  8 byte */), new LabeledOffset(EmbeddedData.ReadDouble(1164) /* address 1164 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(1172) /* array size */));
        /// <summary>
        /// To modify a LUT.
        /// </summary>
        protected Observable<Cell> KindedOffsetRangeAt1176 = new Observable<Cell>(new Cell(EmbeddedData.ReadDouble(1176) /* address 1176 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(1184) /* length  8 byte */), new Cell(EmbeddedData.ReadDouble(1188) /* address 1188 byte */, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(1196) /* array size */));
        /// <summary>
        /// To get a LUT.
        /// </summary>
        protected Observable<Accumulator> WeightedOffsetRangeAt1200 = new Observable<Accumulator>(new Accumulator(EmbeddedData.ReadDouble(1200) /* address 1200 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(1208) /* length  8 byte */), new Accumulator(EmbeddedData.ReadDouble(1212) /* address 1212 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(1220) /* array size */));
        /// <summary>
        /// To get/set LUT to a device.
        /// </summary>
        protected Observable<Accumulator> WeightedOffsetRangeAt1224 = new Observable<Accumulator>(new Accumulator(EmbeddedData.ReadDouble(1224) /* address 1224 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(1232) /* length  8 byte */), new Accumulator(EmbeddedData.ReadDouble(1236) /* address 1236 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(1244) /* array size */));
        /// <summary>
        /// Do a sensor Defect Pixel Correct snap.
        /// </summary>
        protected Observable<LabeledOffset> LabeledOffsetRangeAt1248 = new Observable<LabeledOffset>(new LabeledOffset(EmbeddedData.ReadDouble(1248) /* address 1248 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(1256) /* length  8 byte */), new LabeledOffset(EmbeddedData.ReadDouble(1260) /* address 1260 byte */, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(1268) /* array size */));
        /// <summary>
        /// sensorDefectCorrectRefImageWidth: horizontal size of reference image (not currently used).
        /// </summary>
        protected Observable<uint> UIntRangeAt1272 = new Observable<uint>((uint)EmbeddedData.ReadInt32(1272) /* address 1272 byte */, (uint)EmbeddedData.ReadInt32(1276) /* array size */);
        /// <summary>
        /// sensorDefectCorrectRefImageHeight: vertical size of reference image (not currently used).
        /// </summary>
        protected Observable<uint> UIntRangeAt1280 = new Observable<uint>((uint)EmbeddedData.ReadInt32(1280) /* address 1280 byte */, (uint)EmbeddedData.ReadInt32(1284) /* array size */);
        /// <summary>
        /// AFGisDefectPixelCorrectCriterion.
        /// </summary>
        protected Observable<double> DoubleRangeAt1288 = new Observable<double>(EmbeddedData.ReadDouble(1288) /* address 1288 byte */, EmbeddedData.ReadDouble(1296) /* array size */);
        /// <summary>
        /// AFGisDefectPixelCorrectStartCommandDataA.
        /// </summary>
        protected Observable<Accumulator> WeightedOffsetRangeAt1304 = new Observable<Accumulator>(new Accumulator(EmbeddedData.ReadDouble(1304) /* address 1304 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(1312) /* length  8 byte */), new Accumulator(EmbeddedData.ReadDouble(1316) /* address 1316 byte */, (Accumulator.SlotMode)EmbeddedData.ReadInt32(1324) /* array size */));
        /// <summary>
        /// AFGisChannelModesForSoftMSnap.
        /// </summary>
        protected Observable<CountedOffset> CountedOffsetRangeAt1328 = new Observable<CountedOffset>(new CountedOffset(EmbeddedData.ReadDouble(1328) /* address 1328 byte */, (CountedOffset.CountedOffsetKind)EmbeddedData.ReadInt32(1336) /* length  8 byte */), new CountedOffset(EmbeddedData.ReadDouble(1340) /* address 1340 byte */, (CountedOffset.CountedOffsetKind)EmbeddedData.ReadInt32(1348) /* array size */));

        /// <summary>
        /// All reads from EmbeddedData happen in the field initializers. C# runs those in
        /// declaration order before this body, so the body has nothing left to do. Each field names
        /// its own byte offsets, so reordering declarations moves no data. The layout ends with the
        /// entry at 1328, which covers bytes 1328 to 1351, so 1352 bytes are read in all.
        /// Initializers in other parts of this partial class run in an order the language leaves
        /// unspecified relative to these.
        /// </summary>
        protected RecordLayout() {
        }

        /// <summary>
        /// Resulting image width[px], before possibly applied trigger delay and rotation.
        /// May get changed as result of the rotation. 
        /// </summary>
        public Observable<uint> AcquFG_Param0 {
            // The value is read from byte 0 and the array size from byte 4, both as Int32 cast to
            // uint. In the default unchecked context a stored -1 comes back as 4294967295. The
            // getter returns whatever the field holds now, which a derived class may have replaced
            // after construction, since the field is not readonly.
            get { return UIntRangeAt0; }
        }

        /// <summary>
        /// Resulting image height[px], before possibly applied trigger delay and rotation.
        /// May get changed as result of the rotation.
        /// </summary>
        public uint AcquFG_Param1 { get { return UIntAt8; } }

        /// <summary>
        /// Image width[px], after applied trigger delay and rotation.
        /// Image height is always equal to AcquFG_Param[2].
        /// </summary>
        public Observable<uint> AcquFG_Param2 {
            // The value comes from byte 12 and the array size from byte 16. A single uint sits at
            // 20 before the next pair.
            get { return UIntRangeAt12; }
        }

        /// <summary>
        /// Image height[px], after applied trigger delay and rotation.
        /// </summary>
        public uint AcquFG_Param3 { get { return UIntAt20; } }

        /// <summary>
        /// Image line percentage y[%], 0...100[%] of acquired image height we want to receive in the image line. This is early acquisition parameter.
        /// </summary>
        public Observable<uint> AcquFG_Param4 {
            // The value comes from 24 and the array size from 28. Nothing here limits it to the 0
            // to 100 range the summary gives.
            get { return UIntRangeAt24; }
        }

        /// <summary>
        /// PicTypePri.
        /// </summary>
        public uint AcquFG_Param5Pri { get { return UIntAt32; } }

        /// <summary>
        /// BitsPerPixelPri.
        /// </summary>
        public uint AcquFG_Param6Pri { get { return UIntAt36; } }

        /// <summary>
        /// BitsPerChanPri.
        /// </summary>
        public uint AcquFG_Param7Pri { get { return UIntAt40; } }

        /// <summary>
        /// Num Image Channels Pri.
        /// </summary>
        public uint AcquFG_Param8Pri { get { return UIntAt44; } }

        /// <summary>
        /// SizeofImageChanPri.
        /// </summary>
        public uint AcquFG_Param9Pri { get { return UIntAt48; } }

        /// <summary>
        /// PixelSignedPri.
        /// </summary>
        public uint AcquFG_Param10Pri { get { return UIntAt52; } }

        /// <summary>
        /// PixelLeftShiftPri.
        /// </summary>
        public Observable<uint> AcquFG_Param11Pri {
            // The value comes from 56 and the array size from 60. This is the only Observable
            // among the Pri fields, which are otherwise single 4-byte uints.
            get { return UIntRangeAt56; }
        }

        /// <summary>
        /// SPC PicTypeSec.
        /// </summary>
        public uint AcquFG_Param12Sec { get { return UIntAt64; } }

        /// <summary>
        /// SPC BitsPerPixelSec.
        /// </summary>
        public uint AcquFG_Param13Sec { get { return UIntAt68; } }

        /// <summary>
        /// SPC BitsPerChanSec.
        /// </summary>
        public Observable<uint> AcquFG_Param14Sec {
            // The value comes from 72 and the array size from 76, both Int32 cast to uint.
            get { return UIntRangeAt72; }
        }

        /// <summary>
        /// SPC Num Image Channels Sec.
        /// </summary>
        public Observable<uint> AcquFG_Param15Sec {
            // The value comes from 80 and the array size from 84.
            get { return UIntRangeAt80; }
        }

        /// <summary>
        /// SPC SizeofImageChan Sec.
        /// </summary>
        public Observable<uint> AcquFG_Param16Sec {
            // The value comes from 88 and the array size from 92.
            get { return UIntRangeAt88; }
        }

        /// <summary>
        /// SPC PixelLeftShiftSec.
        /// </summary>
        public Observable<uint> AcquFG_Param17Sec {
            // The value comes from 96 and the array size from 100. The double entries start right
            // after, at 104.
            get { return UIntRangeAt96; }
        }

        /// <summary>
        /// Resulting trigger delay [px], in the same coordinate system as image coordinates are produced by acquiring. Beware that the trigger delay stay same if the image is rotated.
        /// </summary>
        public Observable<double> AcquFG_Param18 {
            // Both halves are 8-byte doubles, at 104 and 112, so this pair takes 16 bytes where
            // the uint pairs take 8.
            get { return DoubleRangeAt104; }
        }

        /// <summary>
        /// Resulting vertical ROI Y1 [px], in the same coordinate system as image coordinates are produced by acquiring. Beware that the trigger delay stay same if the image is rotated. 
        /// </summary>
        public Observable<double> AcquFG_Param19Y1 {
            // These are doubles at 120 and 128, 16 bytes in all.
            get { return DoubleRangeAt120; }
        }

        /// <summary>
        /// Resulting vertical ROI Y2 [px], in the same coordinate system as image coordinates are produced by acquiring. Beware that the trigger delay stay same if the image is rotated.
        /// </summary>
        public Observable<double> AcquFG_Param19Y2 {
            // These are doubles at 136 and 144, so the next entry starts at 152.
            get { return DoubleRangeAt136; }
        }

        /// <summary>
        /// Allocated frame grabber memory, deduced from the resulting image dimensions.
        /// </summary>
        public Observable<uint> AcquFG_Param20 {
            // The value comes from 152 and the array size from 156, ending the uint block at 160.
            get { return UIntRangeAt152; }
        }

        /// <summary>
        /// AFGisActiveControlEx0.
        /// </summary>
        public Observable<Column> cA_param21 {
            // This is a pair of Columns, each an 8-byte double offset followed by an Int32 kind:
            // 160/168 and 172/180, 24 bytes in all. The kind is cast to the enum without checking
            // that it is a defined member.
            get { return TypedOffsetRangeAt160; }
        }

        /// <summary>
        /// Index of HALCON system variable voi_mFG of channel A; 64 bytes.
        /// </summary>
        public Observable<Column> cA_param22 {
            // The Columns read 184/192 and 196/204, so the next entry starts at 208.
            get { return TypedOffsetRangeAt184; }
        }

        /// <summary>
        /// PortFirst of Port Group A.
        /// </summary>
        public Observable<uint> cA_param23 {
            // The value comes from 208 and the array size from 212.
            get { return UIntRangeAt208; }
        }

        /// <summary>
        /// PortLast of Port Group A.
        /// </summary>
        public Observable<uint> cA_param24 {
            // The value comes from 216 and the array size from 220.
            get { return UIntRangeAt216; }
        }

        /// <summary>
        /// Width of Port Group A.
        /// </summary>
        public Observable<uint> cA_param25 {
            // The value comes from 224 and the array size from 228.
            get { return UIntRangeAt224; }
        }

        /// <summary>
        /// Height of Port Group A.
        /// </summary>
        public Observable<uint> cA_param26 {
            // The value comes from 232 and the array size from 236.
            get { return UIntRangeAt232; }
        }

        /// <summary>
        /// Picture Type of Port Group A.
        /// </summary>
        public Observable<uint> cA_param27 {
            // The value comes from 240 and the array size from 244.
            get { return UIntRangeAt240; }
        }

        /// <summary>
        /// Bits per Pixel of Port Group A.
        /// </summary>
        public Observable<uint> cA_param28 {
            // The value comes from 248 and the array size from 252, ending at 256.
            get { return UIntRangeAt248; }
        }

        /// <summary>
        /// AFGisBufGrpChannel_A.
        /// </summary>
        public Observable<Channel> cA_param29 {
            // The Channels read 256/264 and 268/276. The Int32 kind is cast to the enum with no
            // range check.
            get { return FlaggedOffsetRangeAt256; }
        }

        /// <summary>
        /// AFGisBufGrpChannel_B.
        /// </summary>
        public Observable<Channel> cA_param30 {
            // The Channels read 280/288 and 292/300, ending at 304, where the single Cells begin.
            get { return FlaggedOffsetRangeAt280; }
        }

        /// <summary>
        /// AFGisLUTControlA.
        /// </summary>
        public Cell cA_param31 {
            // This is a single Cell rather than a pair: a double at 304 plus an Int32 kind at 312
            // is 12 bytes. The next Cell therefore starts at 316, not at a multiple of 8.
            get { return KindedOffsetAt304; }
        }

        /// <summary>
        /// AFGisLUTControlB.
        /// </summary>
        public Cell cA_param32 {
            // This Cell takes its double from 316 and its kind from 324, ending at 328, where the
            // 8-byte uint pairs resume.
            get { return KindedOffsetAt316; }
        }

        /// <summary>
        /// ScanLineMin.
        /// </summary>
        public Observable<uint> cA_param33 {
            // The value comes from 328 and the array size from 332.
            get { return UIntRangeAt328; }
        }

        /// <summary>
        /// AFGisRingBufA.
        /// </summary>
        public Observable<Counter> cA_param34 {
            // The Counters read 336/344 and 348/356, each a double offset followed by an Int32
            // kind.
            get { return SizedOffsetRangeAt336; }
        }

        /// <summary>
        /// AFGisImageRingA.
        /// </summary>
        public Observable<Gauge> cA_param35 {
            // The Gauges read 360/368 and 372/380, ending at 384.
            get { return TaggedOffsetRangeAt360; }
        }

        /// <summary>
        /// AFGisChannelDescriptors_A.
        /// </summary>
        public Observable<double> cA_param36 {
            // These are doubles at 384 and 392, so the 40-byte ScaledOffset pair starts at 400.
            get { return DoubleRangeAt384; }
        }

        /// <summary>
        /// AFGisChannelDescriptors_B.
        /// </summary>
        public Observable<ScaledOffset> cA_param37 {
            // This is the only element built from two doubles, at 400 and 408, plus an Int32 kind
            // at 416. The second element repeats that shape at 420, 428 and 436, making 40 bytes,
            // so the next entry starts at 440.
            get { return ScaledOffsetRangeAt400; }
        }

        /// <summary>
        /// DoModeA.
        /// </summary>
        public Observable<Column> cA_param38 {
            // The Columns read 440/448 and 452/460.
            get { return TypedOffsetRangeAt440; }
        }

        /// <summary>
        /// DoModeB.
        /// </summary>
        public Observable<IndexedOffset> cA_param39 {
            // The IndexedOffsets read 464/472 and 476/484.
            get { return IndexedOffsetRangeAt464; }
        }

        /// <summary>
        /// FoModeA.
        /// </summary>
        public Observable<LabeledOffset> cA_param40 {
            // The LabeledOffsets read 488/496 and 500/508.
            get { return LabeledOffsetRangeAt488; }
        }

        /// <summary>
        /// FoModeB.
        /// </summary>
        public Observable<LabeledOffset> cA_param41 {
            // The LabeledOffsets read 512/520 and 524/532.
            get { return LabeledOffsetRangeAt512; }
        }

        /// <summary>
        /// DoPixelCtrlA.
        /// </summary>
        public Observable<Cell> cA_param42 {
            // This is a pair of Cells at 536/544 and 548/556, unlike the single Cells at 304 and
            // 316.
            get { return KindedOffsetRangeAt536; }
        }

        /// <summary>
        /// FoPixelCtrlA.
        /// </summary>
        public Observable<Channel> cA_param43 {
            // The Channels read 560/568 and 572/580.
            get { return FlaggedOffsetRangeAt560; }
        }

        /// <summary>
        /// DoLineGrpDescriptorA.
        /// </summary>
        public Observable<Column> cA_param44 {
            // The Columns read 584/592 and 596/604.
            get { return TypedOffsetRangeAt584; }
        }

        /// <summary>
        /// AFGisLineGroupA.
        /// </summary>
        public Observable<Channel> cA_param45 {
            // The Channels read 608/616 and 620/628.
            get { return FlaggedOffsetRangeAt608; }
        }

        /// <summary>
        /// PortMappingA.
        /// </summary>
        public Observable<Channel> cA_param46 {
            // The Channels read 632/640 and 644/652.
            get { return FlaggedOffsetRangeAt632; }
        }

        /// <summary>
        /// DoLutModeA.
        /// </summary>
        public Observable<Column> cA_param47 {
            // The Columns read 656/664 and 668/676.
            get { return TypedOffsetRangeAt656; }
        }

        /// <summary>
        /// DoLutModeB.
        /// </summary>
        public Observable<Column> cA_param48 {
            // The Columns read 680/688 and 692/700.
            get { return TypedOffsetRangeAt680; }
        }

        /// <summary>
        /// DoLutDescriptorA.
        /// </summary>
        public Observable<Column> cA_param49 {
            // The Columns read 704/712 and 716/724.
            get { return TypedOffsetRangeAt704; }
        }

        /// <summary>
        /// AFGisLUTInputDescriptor.
        /// </summary>
        public Observable<Counter> cA_param50 {
            // The Counters read 728/736 and 740/748.
            get { return SizedOffsetRangeAt728; }
        }

        /// <summary>
        /// AFGisLUTParameterDescriptor.
        /// </summary>
        public Observable<LongOffset> cA_param51 {
            // The LongOffsets read 752/760 and 764/772, ending at 776.
            get { return LongOffsetRangeAt752; }
        }

        /// <summary>
        /// FGisLutScale.
        /// </summary>
        public Observable<uint> cA_param52LutScale {
            // The value comes from 776 and the array size from 780, both Int32 cast to uint.
            get { return UIntRangeAt776; }
        }

        /// <summary>
        /// FGisLutShift.
        /// </summary>
        public Observable<uint> cA_param53LutShift {
            // The value comes from 784 and the array size from 788.
            get { return UIntRangeAt784; }
        }

        /// <summary>
        /// FGisLutOffset.
        /// </summary>
        public Observable<uint> cA_param54LutOffset {
            // The value comes from 792 and the array size from 796.
            get { return UIntRangeAt792; }
        }

        /// <summary>
        /// AFGisLutChannelA.
        /// </summary>
        public Observable<Column> cA_param55 {
            // The Columns read 800/808 and 812/820.
            get { return TypedOffsetRangeAt800; }
        }

        /// <summary>
        /// AFGisLutChannelB.
        /// </summary>
        public Observable<Accumulator> cA_param56 {
            // The Accumulators read 824/832 and 836/844. Here the Int32 is cast to SlotMode rather
            // than to a kind enum.
            get { return WeightedOffsetRangeAt824; }
        }

        /// <summary>
        /// AFGisLutChannel2A.
        /// </summary>
        public Observable<IndexedOffset> cA_param57 {
            // The IndexedOffsets read 848/856 and 860/868.
            get { return IndexedOffsetRangeAt848; }
        }

        /// <summary>
        /// AFGisLutChannel2B.
        /// </summary>
        public Observable<Accumulator> cA_param58 {
            // The Accumulators read 872/880 and 884/892.
            get { return WeightedOffsetRangeAt872; }
        }

        /// <summary>
        /// AFGisSelectLutForChannel.
        /// </summary>
        public Observable<uint> cA_param59 {
            // The value comes from 896 and the array size from 900.
            get { return UIntRangeAt896; }
        }

        /// <summary>
        /// AFGisLookUpTableDescriptorA.
        /// </summary>
        public Observable<Cell> cA_param60 {
            // The Cells read 904/912 and 916/924.
            get { return KindedOffsetRangeAt904; }
        }

        /// <summary>
        /// AFGisSoftSnapResultA.
        /// </summary>
        public Observable<CountedOffset> cA_param61 {
            // The CountedOffsets read 928/936 and 940/948.
            get { return CountedOffsetRangeAt928; }
        }

        /// <summary>
        /// AFGisAppendBuffersControlDescriptorA.
        /// </summary>
        public Observable<Gauge2> cA_param62 {
            // The Gauge2 elements read 952/960 and 964/972. The Int32 is cast to ShortOffsetKind.
            get { return ShortOffsetRangeAt952; }
        }

        /// <summary>
        /// AFGisAppendBufferRequestSubmissionDescriptorA.
        /// </summary>
        public Observable<Gauge2>
            cA_param63_AFGisAppendBufferRequestSubmissionDescriptorA {
            // The Gauge2 elements read 976/984 and 988/996.
            get { return ShortOffsetRangeAt976; }
        }

        /// <summary>
        /// AFGisAppendPixelControlDescriptorA.
        /// </summary>
        public Observable<Gauge2> cA_param64 {
            // The Gauge2 elements read 1000/1008 and 1012/1020.
            get { return ShortOffsetRangeAt1000; }
        }

        /// <summary>
        /// AFGisAppendLineControlDescriptorA.
        /// </summary>
        public Observable<Gauge2> cA_param65 {
            // The Gauge2 elements read 1024/1032 and 1036/1044.
            get { return ShortOffsetRangeAt1024; }
        }

        /// <summary>
        /// CreateGrabLibObjectsAndInputDataCtrlLutMode.
        /// </summary>
        public Observable<uint> cA_param66_CreateGrabLibObjectsAndInputDataCtrlLutMode {
            // The value comes from 1048 and the array size from 1052.
            get { return UIntRangeAt1048; }
        }

        // AFGisAppendCommandDescriptorA
        /// <summary>
        /// Input to do a CoaXPress packet block size change.
        /// </summary>
        public Observable<NamedOffset> cA_param67_25CXP_SetPacketBlockSize {
            // The NamedOffsets read 1056/1064 and 1068/1076.
            get { return NamedOffsetRangeAt1056; }
        }

        /// <summary>
        /// Input to do a CoaXPress custom command.
        /// </summary>
        public Observable<LabeledOffset> cA_param68_25CXP_CustomCommand {
            // The LabeledOffsets read 1080/1088 and 1092/1100.
            get { return LabeledOffsetRangeAt1080; }
        }

        /// <summary>
        /// Input to set CoaXPress stream packet size.
        /// </summary>
        public Observable<NamedOffset> cA_param69_25CXP_SetStreamPacketSize {
            // The NamedOffsets read 1104/1112 and 1116/1124.
            get { return NamedOffsetRangeAt1104; }
        }

        /// <summary>
        /// Input to receive the CoaXPress response of a custom command.
        /// </summary>
        public Observable<CodedOffset> cA_param70_25CXP_ReadResponse {
            // The CodedOffsets read 1128/1136 and 1140/1148.
            get { return CodedOffsetRangeAt1128; }
        }

        /// <summary>
        /// Input to do a Camera Link serial send.
        /// </summary>
        public Observable<LabeledOffset> cA_param71_CL_Ser_Send {
            // The LabeledOffsets read 1152/1160 and 1164/1172.
            get { return LabeledOffsetRangeAt1152; }
        }

        /// <summary>
        /// To modify a LUT.
        /// </summary>
        public Observable<Cell> cA_param72_OutLUTModify {
            // The Cells read 1176/1184 and 1188/1196.
            get { return KindedOffsetRangeAt1176; }
        }

        /// <summary>
        /// To get a LUT.
        /// </summary>
        public Observable<Accumulator> cA_param73_InLUTmodify {
            // The Accumulators read 1200/1208 and 1212/1220.
            get { return WeightedOffsetRangeAt1200; }
        }

        /// <summary>
        /// To get/set LUT to a device.
        /// </summary>
        public Observable<Accumulator> cA_param74_DevLUTmodify {
            // The Accumulators read 1224/1232 and 1236/1244.
            get { return WeightedOffsetRangeAt1224; }
        }

        /// <summary>
        /// Do a sensor Defect Pixel Correct snap.
        /// </summary>
        public Observable<LabeledOffset> cA_param75 {
            // The LabeledOffsets read 1248/1256 and 1260/1268.
            get { return LabeledOffsetRangeAt1248; }
        }

        /// <summary>
        /// sensorDefectCorrectRefImageWidth: horizontal size of reference image (not currently used).
        /// </summary>
        public Observable<uint> cA_param76_sensorDefectCorrectRefImageWidth {
            // The value comes from 1272 and the array size from 1276.
            get { return UIntRangeAt1272; }
        }

        /// <summary>
        /// sensorDefectCorrectRefImageHeight: vertical size of reference image (not currently used).
        /// </summary>
        public Observable<uint> cA_param77_sensorDefectCorrectRefImageHeight {
            // The value comes from 1280 and the array size from 1284.
            get { return UIntRangeAt1280; }
        }

        /// <summary>
        /// AFGisDefectPixelCorrectCriterion.
        /// </summary>
        public Observable<double> cA_param78_DefectPixelCorrectCriterion {
            // These are doubles at 1288 and 1296, 16 bytes ending at 1304.
            get { return DoubleRangeAt1288; }
        }

        /// <summary>
        /// AFGisDefectPixelCorrectStartCommandDataA.
        /// </summary>
        public Observable<Accumulator>
            cA_param79_DefectPixelCorrectStartCommandDataA {
            // The Accumulators read 1304/1312 and 1316/1324.
            get { return WeightedOffsetRangeAt1304; }
        }

        /// <summary>
        /// AFGisChannelModesForSoftMSnap.
        /// </summary>
        public Observable<CountedOffset> cA_param80 {
            // The CountedOffsets read 1328/1336 and 1340/1348. This is the last entry, so nothing
            // past byte 1351 is read.
            get { return CountedOffsetRangeAt1328; }
        }
    }
}
