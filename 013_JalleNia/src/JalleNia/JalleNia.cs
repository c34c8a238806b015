/*
 * Opens a typed data file and produces typed objects and drawing calls from it, on top of the
 * inherited DataFileReader members. The constructor picks a DataTypeCode and a supported flag by
 * comparing the generic argument TData against a fixed set of types, all through numbered
 * Constants lookups. If the type is supported, it reads the header (only when the file exists) and
 * stores a name derived from the type. Otherwise it throws. CreateShape<T0> builds one object from
 * Locate(position) and the inherited Format. The Render overloads turn each type's own RenderStyle
 * into the base style and delegate to base.Render.
 */
using System;
using System.IO;

namespace Drawing {
 /// <summary>
 /// Sealed generic reader. TData fixes DataTypeCode and DataName at construction, but neither
 /// CreateShape nor Render is limited to TData. Any caller can ask for any listed type or pass any
 /// listed style, whatever TData is.
 /// </summary>
 public sealed class ShapeReader<TData> : DataFileReader {
  //---------------Constructor.---------------
  public ShapeReader(String fname) {
   // Set first because the File.Exists check further down tests this inherited property, and the
   // header read runs only when it names an existing file.
   FileName = fname;
   // Starting value of the flag. It survives only when TData matches none of the type checks
   // below, so an unlisted type is accepted or rejected by this one lookup.
   bool supported = Constants.GetInt32(232) != 0;
   // The delimiter array takes its length and the slot for c from constant lookups. Any slot not
   // assigned keeps the default '\0', and Split treats that as a separator too.
   Char c = (char)Constants.GetInt32(244); char[] delims = new Char[Constants.GetInt32(236)];
   delims[Constants.GetInt32(240)] = c;
   // ToString on a Type gives its full name, namespace included. For a generic TData it also
   // includes the bracketed argument list, which the Split below cuts as well.
   String[] parts = typeof(TData).ToString().Split(delims);
   // The index is parts.Length minus a looked-up count. That count must lie between 1 and
   // parts.Length, or this access throws IndexOutOfRangeException before any type check runs.
   String name = parts[parts.Length - Constants.GetInt32(248)];
   // Each check is a separate if, not an else-if chain. Type equality is exact, so at most one
   // branch matches, and a subclass of a listed type matches none. A match sets both DataTypeCode
   // and the supported flag.
   if (typeof(TData) == typeof(ValuePairs)) {
    // A 64-bit read here is followed by a flag read 8 offsets later (252 then 260). The 32-bit
    // reads, as for EventVectorAPair (276 then 280), step by 4. The offsets advance by the size of
    // the value read.
    DataTypeCode = (ulong)Constants.GetInt64(252);
    supported = Constants.GetInt32(260) != 0;
   }
   if (typeof(TData) == typeof(EventScalarAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(264);
    supported = Constants.GetInt32(272) != 0;
   }
   if (typeof(TData) == typeof(EventVectorAPair)) {
    // This code is read with GetInt32 and widened to ulong, unlike the GetInt64 reads around it.
    // Its flag offset is therefore only 4 past the code's offset.
    DataTypeCode = (ulong)Constants.GetInt32(276);
    supported = Constants.GetInt32(280) != 0;
   }
   if (typeof(TData) == typeof(ShapeAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(284);
    supported = Constants.GetInt32(292) != 0;
   }
   if (typeof(TData) == typeof(MatrixAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(296);
    supported = Constants.GetInt32(304) != 0;
   }
   if (typeof(TData) == typeof(CompositeSignal)) {
    DataTypeCode = (ulong)Constants.GetInt64(308);
    supported = Constants.GetInt32(316) != 0;
   }
   if (typeof(TData) == typeof(StreamlinedAlgoInstanceAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(320);
    supported = Constants.GetInt32(328) != 0;
   }
   if (typeof(TData) == typeof(TableRowAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(332);
    supported = Constants.GetInt32(340) != 0;
   }
   if (typeof(TData) == typeof(TaggedValueTupleStaticPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(344);
    supported = Constants.GetInt32(352) != 0;
   }
   if (typeof(TData) == typeof(TaggedValueTupleDynamicPair)) {
    DataTypeCode = (ulong)Constants.GetInt32(356);
    supported = Constants.GetInt32(360) != 0;
   }
   if (typeof(TData) == typeof(BinnedMapAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(364);
    supported = Constants.GetInt32(372) != 0;
   }
   if (typeof(TData) == typeof(FixedBinMapAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(376);
    supported = Constants.GetInt32(384) != 0;
   }
   if (typeof(TData) == typeof(ArbitraryBinMapAPair)) {
    DataTypeCode = (ulong)Constants.GetInt32(388);
    supported = Constants.GetInt32(392) != 0;
   }
   if (typeof(TData) == typeof(UnbinnedAPair)) {
    DataTypeCode = (ulong)Constants.GetInt64(396);
    supported = Constants.GetInt32(404) != 0;
   }
   // Dataset, UnbinnedDataset and BinnedDataset each have their own branch. Exact type comparison
   // keeps one from falling into another's code and flag.
   if (typeof(TData) == typeof(Dataset)) {
    DataTypeCode = (ulong)Constants.GetInt64(408);
    supported = Constants.GetInt32(416) != 0;
   }
   if (typeof(TData) == typeof(UnbinnedDataset)) {
    DataTypeCode = (ulong)Constants.GetInt64(420);
    supported = Constants.GetInt32(428) != 0;
   }
   if (typeof(TData) == typeof(BinnedDataset)) {
    DataTypeCode = (ulong)Constants.GetInt64(432);
    supported = Constants.GetInt32(440) != 0;
   }
   if (typeof(TData) == typeof(EventRejectSummary)) {
    DataTypeCode = (ulong)Constants.GetInt32(444);
    supported = Constants.GetInt32(448) != 0;
   }
   if (typeof(TData) == typeof(Event)) {
    DataTypeCode = (ulong)Constants.GetInt64(452);
    supported = Constants.GetInt32(460) != 0;
   }
   if (typeof(TData) == typeof(ScalarAlgoData)) {
    DataTypeCode = (ulong)Constants.GetInt64(464);
    supported = Constants.GetInt32(472) != 0;
   }
   if (typeof(TData) == typeof(StreamlinedAlgoInstance)) {
    DataTypeCode = (ulong)Constants.GetInt64(476);
    supported = Constants.GetInt32(484) != 0;
   }
   if (typeof(TData) == typeof(StreamlinedAlgoDefn)) {
    DataTypeCode = (ulong)Constants.GetInt32(488);
    supported = Constants.GetInt32(492) != 0;
   }
   if (typeof(TData) == typeof(Table)) {
    DataTypeCode = (ulong)Constants.GetInt32(496);
    supported = Constants.GetInt32(500) != 0;
   }
   if (typeof(TData) == typeof(TaggedValueTupleStatic)) {
    DataTypeCode = (ulong)Constants.GetInt64(504);
    supported = Constants.GetInt32(512) != 0;
   }
   if (typeof(TData) == typeof(Function1D)) {
    DataTypeCode = (ulong)Constants.GetInt64(516);
    supported = Constants.GetInt32(524) != 0;
   }
   if (typeof(TData) == typeof(Function2D)) {
    DataTypeCode = (ulong)Constants.GetInt64(528);
    supported = Constants.GetInt32(536) != 0;
   }
   if (typeof(TData) == typeof(DataSeries)) {
    DataTypeCode = (ulong)Constants.GetInt64(540);
    supported = Constants.GetInt32(548) != 0;
   }
   // By this point the flag holds either the default from the first lookup or the value from the
   // single matching branch.
   if (supported) {
    // A missing file is not an error here. The reader is still built and named, and the header
    // read is left out, so inherited state stays as the base class sets it until a header is read.
    if (File.Exists(FileName))
     try {ReadHeader();} catch(IOException x) {throw new System.IO.IOException(String.Concat(Strings.Get(954),x.Message));}
    // The name comes from the type-name split, not from file contents, so it is the same whether
    // or not the header was read.
    DataName = name;
    return;
   }
   // The unsupported path builds its message from two string-table entries around the full type
   // name. Throwing from the constructor means no half-set reader reaches the caller.
   String txt=String.Concat(Strings.Get(852),typeof(TData).ToString(),Strings.Get(897));
   throw new System.NotSupportedException(txt);
  }

  //---------------CreateShape.---------------
  public T0 CreateShape<T0>(double position) {
   // The checks test the method's own T0, not the class's TData. A reader opened for one type can
   // build any listed type, and the choice is checked again on every call.
   if( typeof(T0)==typeof(ValuePairs) ) {
    ValuePairs vp = new ValuePairs(Locate(position),ValuePairs.FromFormat(Format));
    // A concrete type can't be cast straight to a type parameter, so the value is boxed to object
    // first. The cast back to T0 always succeeds because this branch runs only when T0 is exactly
    // ValuePairs.
    return (T0)(object)vp;
   }

   if( typeof(T0)==typeof(EventScalarAPair) ) {
    EventScalarAPair evsa = new EventScalarAPair(Locate(position),EventScalarAPair.FromFormat(Format));
    return (T0)(object)evsa;
   }

   if( typeof(T0)==typeof(EventVectorAPair) ) {
    EventVectorAPair evva = new EventVectorAPair(Locate(position),EventVectorAPair.FromFormat(Format));
    return (T0)(object)evva;
   }

   if( typeof(T0)==typeof(ShapeAPair) ) {
    ShapeAPair sa = new ShapeAPair(Locate(position),ShapeAPair.FromFormat(Format));
    return (T0)(object)sa;
   }

   if( typeof(T0)==typeof(MatrixAPair) ) {
    MatrixAPair ma = new MatrixAPair(Locate(position),MatrixAPair.FromFormat(Format));
    return (T0)(object)ma;
   }

   if( typeof(T0)==typeof(CompositeSignal) ) {
    // CompositeSignal takes an extra middle argument from a constant lookup.
    // TaggedValueTupleDynamicPair and ScalarAlgoData, further down, follow the same three-argument
    // pattern with their own offsets.
    CompositeSignal cs = new CompositeSignal(Locate(position),Constants.GetValue(208),CompositeSignal.FromFormat(Format));
    return (T0)(object)cs;
   }

   if( typeof(T0)==typeof(StreamlinedAlgoInstanceAPair) ) {
    StreamlinedAlgoInstanceAPair seA = new StreamlinedAlgoInstanceAPair(Locate(position),StreamlinedAlgoInstanceAPair.FromFormat(Format));
    return (T0)(object)seA;
   }

   if( typeof(T0)==typeof(TableRowAPair) ) {
    TableRowAPair tra = new TableRowAPair(Locate(position),TableRowAPair.FromFormat(Format));
    return (T0)(object)tra;
   }

   if( typeof(T0)==typeof(TaggedValueTupleStaticPair) ) {
    TaggedValueTupleStaticPair tvsa = new TaggedValueTupleStaticPair(Locate(position),TaggedValueTupleStaticPair.FromFormat(Format));
    return (T0)(object)tvsa;
   }

   if( typeof(T0)==typeof(TaggedValueTupleDynamicPair) ) {
    // This offset is 8 past the one used for CompositeSignal, and the ScalarAlgoData branch uses
    // the next 8 after this.
    TaggedValueTupleDynamicPair tvda = new TaggedValueTupleDynamicPair(Locate(position),Constants.GetValue(216),TaggedValueTupleDynamicPair.FromFormat(Format));
    return (T0)(object)tvda;
   }

   if( typeof(T0)==typeof(BinnedMapAPair) ) {
    BinnedMapAPair bm = new BinnedMapAPair(Locate(position),BinnedMapAPair.FromFormat(Format));
    return (T0)(object)bm;
   }

   if( typeof(T0)==typeof(FixedBinMapAPair) ) {
    FixedBinMapAPair fbm = new FixedBinMapAPair(Locate(position),FixedBinMapAPair.FromFormat(Format));
    return (T0)(object)fbm;
   }

   if( typeof(T0)==typeof(ArbitraryBinMapAPair) ) {
    ArbitraryBinMapAPair abm = new ArbitraryBinMapAPair(Locate(position),ArbitraryBinMapAPair.FromFormat(Format));
    return (T0)(object)abm;
   }

   if( typeof(T0)==typeof(UnbinnedAPair) ) {
    UnbinnedAPair um = new UnbinnedAPair(Locate(position),UnbinnedAPair.FromFormat(Format));
    return (T0)(object)um;
   }

   if( typeof(T0)==typeof(Dataset) ) {
    Dataset ds = new Dataset(Locate(position),Dataset.FromFormat(Format));
    return (T0)(object)ds;
   }

   if( typeof(T0)==typeof(UnbinnedDataset) ) {
    UnbinnedDataset uds = new UnbinnedDataset(Locate(position),UnbinnedDataset.FromFormat(Format));
    return (T0)(object)uds;
   }

   if( typeof(T0)==typeof(BinnedDataset) ) {
    BinnedDataset bds = new BinnedDataset(Locate(position),BinnedDataset.FromFormat(Format));
    return (T0)(object)bds;
   }

   if( typeof(T0)==typeof(EventRejectSummary) ) {
    EventRejectSummary ers = new EventRejectSummary(Locate(position),EventRejectSummary.FromFormat(Format));
    return (T0)(object)ers;
   }

   if( typeof(T0)==typeof(Event) ) {
    Event ev = new Event(Locate(position),Event.FromFormat(Format));
    return (T0)(object)ev;
   }

   if( typeof(T0)==typeof(ScalarAlgoData) ) {
    // This is the last of the three constructors that take a looked-up value between the located
    // data and the format.
    ScalarAlgoData sad = new ScalarAlgoData(Locate(position),Constants.GetValue(224),ScalarAlgoData.FromFormat(Format));
    return (T0)(object)sad;
   }

   if( typeof(T0)==typeof(StreamlinedAlgoInstance) ) {
    StreamlinedAlgoInstance sa = new StreamlinedAlgoInstance(Locate(position),StreamlinedAlgoInstance.FromFormat(Format));
    return (T0)(object)sa;
   }

   if( typeof(T0)==typeof(StreamlinedAlgoDefn) ) {
    StreamlinedAlgoDefn sd = new StreamlinedAlgoDefn(Locate(position),StreamlinedAlgoDefn.FromFormat(Format));
    return (T0)(object)sd;
   }

   if( typeof(T0)==typeof(Table) ) {
    Table t = new Table(Locate(position),Table.FromFormat(Format));
    return (T0)(object)t;
   }

   if( typeof(T0)==typeof(TaggedValueTupleStatic) ) {
    TaggedValueTupleStatic tvs = new TaggedValueTupleStatic(Locate(position),TaggedValueTupleStatic.FromFormat(Format));
    return (T0)(object)tvs;
   }

   if( typeof(T0)==typeof(Function1D) ) {
    Function1D f1d = new Function1D(Locate(position),Function1D.FromFormat(Format));
    return (T0)(object)f1d;
   }

   if( typeof(T0)==typeof(Function2D) ) {
    Function2D f2d = new Function2D(Locate(position),Function2D.FromFormat(Format));
    return (T0)(object)f2d;
   }

   if( typeof(T0)==typeof(DataSeries) ) {
    DataSeries ds = new DataSeries(Locate(position),DataSeries.FromFormat(Format));
    return (T0)(object)ds;
   }

   // An unmatched T0 reaches this point. The message uses the same two string-table entries as the
   // constructor, but the exception is ArgumentException rather than NotSupportedException, since
   // the type arrives as a call argument here.
   String msg=String.Concat(Strings.Get(852),typeof(T0).ToString(),Strings.Get(897));
   throw new ArgumentException(msg);
  }

  //---------------Renders.---------------
  public void Render(Double x, Double y, ValuePairs.RenderStyle style) {
   // First of three families of overloads: a single point, two points, and coordinate arrays.
   // Within each family, the nested RenderStyle type of the style argument chooses the overload at
   // compile time. Each body converts that style with the owning type's ToRenderStyle and passes
   // the coordinates to base.Render unchanged.
   base.Render(x,y,ValuePairs.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, EventScalarAPair.RenderStyle style) {
   base.Render(x,y,EventScalarAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, EventVectorAPair.RenderStyle style) {
   base.Render(x,y,EventVectorAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, ShapeAPair.RenderStyle style) {
   base.Render(x,y,ShapeAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, MatrixAPair.RenderStyle style) {
   base.Render(x,y,MatrixAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, CompositeSignal.RenderStyle style) {
   base.Render(x,y,CompositeSignal.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, StreamlinedAlgoInstanceAPair.RenderStyle style) {
   base.Render(x,y,StreamlinedAlgoInstanceAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, TableRowAPair.RenderStyle style) {
   base.Render(x,y,TableRowAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, TaggedValueTupleStaticPair.RenderStyle style) {
   base.Render(x,y,TaggedValueTupleStaticPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, TaggedValueTupleDynamicPair.RenderStyle style) {
   base.Render(x,y,TaggedValueTupleDynamicPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, BinnedMapAPair.RenderStyle style) {
   base.Render(x,y,BinnedMapAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, FixedBinMapAPair.RenderStyle style) {
   base.Render(x,y,FixedBinMapAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, ArbitraryBinMapAPair.RenderStyle style) {
   base.Render(x,y,ArbitraryBinMapAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, UnbinnedAPair.RenderStyle style) {
   base.Render(x,y,UnbinnedAPair.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, Dataset.RenderStyle style) {
   base.Render(x,y,Dataset.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, UnbinnedDataset.RenderStyle style) {
   base.Render(x,y,UnbinnedDataset.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, BinnedDataset.RenderStyle style) {
   base.Render(x,y,BinnedDataset.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, EventRejectSummary.RenderStyle style) {
   base.Render(x,y,EventRejectSummary.ToRenderStyle(style));
  }

  /// <summary>
  /// Event's style goes through Event.ToRenderStyle, so a new style value added to one type is
  /// handled by that type's converter alone.
  /// </summary>
  public void Render(Double x, Double y, Event.RenderStyle style) {
   base.Render(x,y,Event.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, ScalarAlgoData.RenderStyle style) {
   base.Render(x,y,ScalarAlgoData.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, StreamlinedAlgoInstance.RenderStyle style) {
   base.Render(x,y,StreamlinedAlgoInstance.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, StreamlinedAlgoDefn.RenderStyle style) {
   base.Render(x,y,StreamlinedAlgoDefn.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, Table.RenderStyle style) {
   base.Render(x,y,Table.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, TaggedValueTupleStatic.RenderStyle style) {
   base.Render(x,y,TaggedValueTupleStatic.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, Function1D.RenderStyle style) {
   base.Render(x,y,Function1D.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, Function2D.RenderStyle style) {
   base.Render(x,y,Function2D.ToRenderStyle(style));
  }

  public void Render(Double x, Double y, DataSeries.RenderStyle style) {
   base.Render(x,y,DataSeries.ToRenderStyle(style));
  }

  /// <summary>
  /// Two-point family. The four coordinates pass through in x1, y1, x2, y2 order, and only the
  /// style is converted. Swapping the arguments here would silently change the drawn geometry.
  /// </summary>
  public void Render(Double x1, Double y1, Double x2, Double y2, ValuePairs.RenderStyle style) {
   base.Render(x1,y1,x2,y2,ValuePairs.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, EventScalarAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,EventScalarAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, EventVectorAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,EventVectorAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, ShapeAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,ShapeAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, MatrixAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,MatrixAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, CompositeSignal.RenderStyle style) {
   base.Render(x1,y1,x2,y2,CompositeSignal.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, StreamlinedAlgoInstanceAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,StreamlinedAlgoInstanceAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, TableRowAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,TableRowAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, TaggedValueTupleStaticPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,TaggedValueTupleStaticPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, TaggedValueTupleDynamicPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,TaggedValueTupleDynamicPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, BinnedMapAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,BinnedMapAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, FixedBinMapAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,FixedBinMapAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, ArbitraryBinMapAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,ArbitraryBinMapAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, UnbinnedAPair.RenderStyle style) {
   base.Render(x1,y1,x2,y2,UnbinnedAPair.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, Dataset.RenderStyle style) {
   base.Render(x1,y1,x2,y2,Dataset.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, UnbinnedDataset.RenderStyle style) {
   base.Render(x1,y1,x2,y2,UnbinnedDataset.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, BinnedDataset.RenderStyle style) {
   base.Render(x1,y1,x2,y2,BinnedDataset.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, EventRejectSummary.RenderStyle style) {
   base.Render(x1,y1,x2,y2,EventRejectSummary.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, Event.RenderStyle style) {
   base.Render(x1,y1,x2,y2,Event.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, ScalarAlgoData.RenderStyle style) {
   base.Render(x1,y1,x2,y2,ScalarAlgoData.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, StreamlinedAlgoInstance.RenderStyle style) {
   base.Render(x1,y1,x2,y2,StreamlinedAlgoInstance.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, StreamlinedAlgoDefn.RenderStyle style) {
   base.Render(x1,y1,x2,y2,StreamlinedAlgoDefn.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, Table.RenderStyle style) {
   base.Render(x1,y1,x2,y2,Table.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, TaggedValueTupleStatic.RenderStyle style) {
   base.Render(x1,y1,x2,y2,TaggedValueTupleStatic.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, Function1D.RenderStyle style) {
   base.Render(x1,y1,x2,y2,Function1D.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, Function2D.RenderStyle style) {
   base.Render(x1,y1,x2,y2,Function2D.ToRenderStyle(style));
  }

  public void Render(Double x1, Double y1, Double x2, Double y2, DataSeries.RenderStyle style) {
   base.Render(x1,y1,x2,y2,DataSeries.ToRenderStyle(style));
  }

  /// <summary>
  /// Array family. xs and ys go to the base as they are, with no length, null or empty check here,
  /// so any such rule comes only from base.Render.
  /// </summary>
  public void Render(Double[] xs, Double[] ys, ValuePairs.RenderStyle style) {
   base.Render(xs,ys,ValuePairs.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, EventScalarAPair.RenderStyle style) {
   base.Render(xs,ys,EventScalarAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, EventVectorAPair.RenderStyle style) {
   base.Render(xs,ys,EventVectorAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, ShapeAPair.RenderStyle style) {
   base.Render(xs,ys,ShapeAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, MatrixAPair.RenderStyle style) {
   base.Render(xs,ys,MatrixAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, CompositeSignal.RenderStyle style) {
   base.Render(xs,ys,CompositeSignal.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, StreamlinedAlgoInstanceAPair.RenderStyle style) {
   base.Render(xs,ys,StreamlinedAlgoInstanceAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, TableRowAPair.RenderStyle style) {
   base.Render(xs,ys,TableRowAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, TaggedValueTupleStaticPair.RenderStyle style) {
   base.Render(xs,ys,TaggedValueTupleStaticPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, TaggedValueTupleDynamicPair.RenderStyle style) {
   base.Render(xs,ys,TaggedValueTupleDynamicPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, BinnedMapAPair.RenderStyle style) {
   base.Render(xs,ys,BinnedMapAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, FixedBinMapAPair.RenderStyle style) {
   base.Render(xs,ys,FixedBinMapAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, ArbitraryBinMapAPair.RenderStyle style) {
   base.Render(xs,ys,ArbitraryBinMapAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, UnbinnedAPair.RenderStyle style) {
   base.Render(xs,ys,UnbinnedAPair.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, Dataset.RenderStyle style) {
   base.Render(xs,ys,Dataset.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, UnbinnedDataset.RenderStyle style) {
   base.Render(xs,ys,UnbinnedDataset.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, BinnedDataset.RenderStyle style) {
   base.Render(xs,ys,BinnedDataset.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, EventRejectSummary.RenderStyle style) {
   base.Render(xs,ys,EventRejectSummary.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, Event.RenderStyle style) {
   base.Render(xs,ys,Event.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, ScalarAlgoData.RenderStyle style) {
   base.Render(xs,ys,ScalarAlgoData.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, StreamlinedAlgoInstance.RenderStyle style) {
   base.Render(xs,ys,StreamlinedAlgoInstance.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, StreamlinedAlgoDefn.RenderStyle style) {
   base.Render(xs,ys,StreamlinedAlgoDefn.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, Table.RenderStyle style) {
   base.Render(xs,ys,Table.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, TaggedValueTupleStatic.RenderStyle style) {
   base.Render(xs,ys,TaggedValueTupleStatic.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, Function1D.RenderStyle style) {
   base.Render(xs,ys,Function1D.ToRenderStyle(style));
  }

  public void Render(Double[] xs, Double[] ys, Function2D.RenderStyle style) {
   base.Render(xs,ys,Function2D.ToRenderStyle(style));
  }

  /// <summary>
  /// Last overload of the array family. Adding a new data type means an entry in the constructor
  /// checks, a CreateShape branch, and one overload in each of the three Render families.
  /// </summary>
  public void Render(Double[] xs, Double[] ys, DataSeries.RenderStyle style) {
   base.Render(xs,ys,DataSeries.ToRenderStyle(style));
  }
 }
}
