using System.Runtime.CompilerServices;
using System.Windows.Forms;
using HClsGenFn;
using HLocalise;
using HXmlDatRw;

namespace App.Controls {
public sealed partial class ChannelState{ 	
 	double lowLimit;
 double highLimit;
 	bool enabled;
 	bool optionC;bool checkRange;
 	bool inverted;bool optionB;bool optionA;bool optionD;
 	int decimals;bool valueAdjusted;bool suppressed;
 	bool forceTrigger = false;

	public ChannelState() {
	enabled=EmbeddedData.ReadInt32(8212)!=0;
	optionA=EmbeddedData.ReadInt32(8216)!=0;
	optionD=EmbeddedData.ReadInt32(8220)!=0;
	decimals=EmbeddedData.ReadInt32(8224);
	Changed+=NoOpChanged;
	}

	private void NoOpChanged ( ) { }

 
  public double LowLimit {
	get { return lowLimit; }
	set {lowLimit=value;Changed();}
	} 
public double HighLimit {
	get { return highLimit; }
	set {highLimit=value;Changed();}
	} 
public bool Enabled {
	get { return enabled; }
	set {enabled=value;Changed();}
	}
	public int Decimals {
	get { return decimals; }
	set {decimals=value;Changed();}
	} 
	
public bool OptionA {get { return optionA; } set {optionA=value;Changed();}}
 
	public bool ValueAdjusted {get { return valueAdjusted; } }
 
	
public bool Suppressed {
	get { return suppressed; }
	set {suppressed=value;Changed();}
	}
 	public bool Inverted {
	get { return inverted; }
	set {inverted=value;Changed();}
	} 

public bool OptionB {
	get { return optionB; }
	set {optionB=value;Changed();}
	}
 	public bool OptionC {
	get { return optionC; }
	set {optionC=value;Changed();}
	}

public bool CheckRange {
	get { return checkRange; }
	set {checkRange=value;Changed();}
	}
	
  public bool ForceTrigger {
	get { return forceTrigger; }
	set {forceTrigger=value;Changed();}
	}

public bool OptionD {
	get { return optionD; }
	set {optionD=value;Changed();}
	}
	
	
public delegate void ChangedHandler (); [method: MethodImpl(MethodImplOptions.Synchronized)] public event ChangedHandler Changed;
	public bool ShouldTrigger (string c) { if ((IsMarked(c) || forceTrigger) && (!suppressed)) { return inverted == (EmbeddedData.ReadInt32(8144) != 0); } else { return EmbeddedData.ReadInt32(8148) != 0; } } 
	public bool ShouldSkip (string c) { if (!IsMarked(c)) { if (!suppressed && (!inverted)) { return forceTrigger == (EmbeddedData.ReadInt32(8152) != 0); } } return EmbeddedData.ReadInt32(8156) != 0; } 
	
	public double ReadValue (string c) { double d;d=EmbeddedData.ReadDouble(8180) ;valueAdjusted=EmbeddedData.ReadInt32(8188) !=0;
	if(c.Length!=0) {   double.TryParse(c, out d);d=System.Math.Round(d, decimals);if(checkRange ) {if(d<EmbeddedData.ReadDouble(8192)&&suppressed ) {d=EmbeddedData.ReadDouble(8200) ;valueAdjusted =EmbeddedData.ReadInt32(8208) !=0;} }} return d ;}
 
 }
}
