/*
 * Keeps a sorted set of string keys, each stamped with the time it was last set, plus one stored
 * integer, in an XML data file inside the given folder. The constructor opens the file and calls
 * Load, which either reads the header and entries back or creates the file and saves it. Set,
 * Clear and SetExpectedValue each change memory and then rewrite the whole file through Save.
 * Count, Keys and ContainsKey report stored data only after Matches has set _isValid.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
namespace App.Singletons {
internal sealed class SettingsStore {
IXmlDataReader _dataFile;
FileHeader _header;
string _programId;
string _filePath;
bool _loaded;
int _expectedValue;
SortedList _entries;
bool _isValid;
internal SettingsStore(string folder,string programId) {
_loaded = EmbeddedData.ReadInt32(144) != 0;
_filePath = Path.Combine(folder,StringTable.ReadString(157));_programId=programId;
try {
// If decryption fails, the file is deleted and reopened with a mode read from a different offset;
// an exception from that second open is not caught here.
_dataFile = new CryptXmlDataFile(_filePath,(CryptXmlFileMode)EmbeddedData.ReadInt32(148));} catch(CryptXml.DecryptionException) {
File.Delete(_filePath);_dataFile = _dataFile = new CryptXmlDataFile(_filePath,(CryptXmlFileMode)EmbeddedData.ReadInt32(152));}
_header = new FileHeader();
// Load's result replaces the _loaded value read from the embedded block above.
_entries = new SortedList(EmbeddedData.ReadInt32(156));_loaded = Load();}
internal bool IsValid {
get {
return _isValid;}}
internal uint Count {
get {
if(!_isValid) {
return(uint)EmbeddedData.ReadInt32(68);}
return(uint)_entries.Count;}}
internal string[] Keys {
get {
return GetKeys();}}
internal bool ContainsKey(string key) {
// Scans a fresh key array in order; without a successful Matches, the default read from the
// embedded block is returned.
var found=EmbeddedData.ReadInt32(72) != 0;if(_isValid) {
var keys = GetKeys();
string current;
var list=keys;var index = EmbeddedData.ReadInt32(76);
while(index<list.Length) {
current=list[index];if(string.Equals(current,key)) {
found=EmbeddedData.ReadInt32(80) != 0;break;
}index+= EmbeddedData.ReadInt32(84);
}}return found;}
internal bool Set(string key) {
// The SortedList indexer adds the key or replaces its earlier time stamp, so keys stay unique.
_entries[key]=DateTime.Now;return Save();}
internal bool Clear() {
_entries.Clear();return Save();}
internal bool SetExpectedValue(int value) {
_expectedValue = value;return Save();}
internal bool Matches(int value) {
// When Load did not succeed, the result comes from the embedded block and the passed value is
// ignored.
_isValid=((_loaded) ?( value ==_expectedValue ? 1 : 0) : EmbeddedData.ReadInt32(88)) !=0;return _isValid;
}
bool Load() {
var loaded=EmbeddedData.ReadInt32(92) != 0;if(((IXmlDataWriter)_dataFile).Exists) {
if(_header.Read(_dataFile)) {
CultureInfo previousCulture = Thread.CurrentThread.CurrentCulture;
try {
string cultureName = 	FileHeader.GetCultureName(_header.Culture);
// Switches the thread culture to the one recorded in the header while values are read; the finally
// block restores it even if reading throws.
Thread.CurrentThread.CurrentCulture=new CultureInfo(cultureName);
if(_header.IsFor(_programId,StringTable.ReadString(1))) {if(string.Equals(_header.Version,StringTable.ReadString(28))) {
_expectedValue=_dataFile.GetValue<int>(GetValuePath(StringTable.ReadString(37)));
// The loop bound includes count itself; a key that appears twice in the file keeps its later date.
uint count=_dataFile.GetValue<uint>(GetValuePath(StringTable.ReadString(62)));_entries = new SortedList((int)count);for(uint index =(uint)EmbeddedData.ReadInt32(96);index<=count;index+=(uint)EmbeddedData.ReadInt32(100)) {var key=_dataFile.GetValue<string>(GetEntryPath(StringTable.ReadString(81),index));
var dateText= _dataFile.GetValue<string>(GetEntryPath(StringTable.ReadString(102),index));
DateTime date = ParseDate(dateText);
_entries[key]=date;}
loaded=EmbeddedData.ReadInt32(104) != 0; }}
} finally {
Thread.CurrentThread.CurrentCulture=previousCulture;}
}}
else {
((IXmlDataWriter)_dataFile).Create(StringTable.ReadString(1));loaded =  Save();
}
return loaded;
}
bool Save() {
var saved=EmbeddedData.ReadInt32(108) != 0;
_header.Title = StringTable.ReadString(1);
_header.ProgramId = _programId;
_header.Version = StringTable.ReadString(28);
// Existing entry nodes are removed first, so entries no longer in _entries do not stay in the
// file.
bool removed=((IXmlDataWriter)_dataFile).RemoveNodes(StringTable.ReadString(123));
// If the header cannot be written, no values are written, yet the file is still saved and the
// default result is returned.
if(_header.Write((IXmlDataWriter)_dataFile)) {
((IXmlDataWriter)_dataFile).SetValue(GetValuePath(StringTable.ReadString(37)), 	_expectedValue.ToString());
uint count=(uint)_entries.Count;((IXmlDataWriter)_dataFile).SetValue(GetValuePath(StringTable.ReadString(62)), count.ToString());for(uint index =(uint)EmbeddedData.ReadInt32(112);index<count;index+=(uint)EmbeddedData.ReadInt32(120)) {
var number=(uint)( index+ EmbeddedData.ReadInt32(116));((IXmlDataWriter)_dataFile).SetValue(GetEntryPath(StringTable.ReadString(81), number), (string)_entries.GetKey((int)index));
((IXmlDataWriter)_dataFile).SetValue(GetEntryPath(StringTable.ReadString(102),	  number),((DateTime)_entries.GetByIndex((int)index)).ToString());
} saved=EmbeddedData.ReadInt32(124) != 0;
} ((IXmlDataWriter)_dataFile).Save();
return saved;}
string[] GetKeys() {
var keys=new string[EmbeddedData.ReadInt32(128)];
if(_isValid) {
// Returns a new array in the list's sorted order, so callers cannot change _entries through it.
var count=(uint)_entries.Count;keys=new string[(long)count];for(int index =EmbeddedData.ReadInt32(132);index<(long)count;index+= (int)EmbeddedData.ReadInt32(136)) {
keys[index]=(string)_entries.GetKey(index);}} return keys;}
string GetValuePath(string name) {return XPathBuilder.Combine(XPathBuilder.Node(StringTable.ReadString(136)),name);}
string GetEntryPath(string name,uint number) {return XPathBuilder.Combine(XPathBuilder.IndexedNode(StringTable.ReadString(123),(int)number),name);}
DateTime ParseDate(string text) {
DateTime date;
date=default(DateTime);string cultureName = 	FileHeader.GetCultureName(_header.Culture);CultureInfo culture = new CultureInfo(cultureName);
// On a parse failure TryParse leaves date as default(DateTime), which is then returned.
bool parsed = DateTime.TryParse(text,culture,(DateTimeStyles)EmbeddedData.ReadInt32(140),out date);
return date;}
}
}
