using System;
using System.Globalization;
namespace App.Singletons {
/// <summary>
/// The header of an XML data file: title, program id, version and the culture it was written in ("name|LCID")
/// </summary>
internal sealed class FileHeader {
	internal string Title { get; set; }
	internal string ProgramId { get; set; }
	internal string Version { get; set; }
	internal string Culture { get; private set; }
	internal bool Read(IXmlDataReader file) {
		Title = file.GetValue<string>(GetPath("Title"));
		ProgramId = file.GetValue<string>(GetPath("ProgramId"));
		Version = file.GetValue<string>(GetPath("Version"));
		Culture = file.GetValue<string>(GetPath("Culture"));
		return !string.IsNullOrEmpty(Title) && Culture != null;}
	internal bool Write(IXmlDataWriter file) {
		Culture = string.Concat(CultureInfo.CurrentCulture.Name, "|", CultureInfo.CurrentCulture.LCID);
		file.SetValue(GetPath("Title"), Title);
		file.SetValue(GetPath("ProgramId"), ProgramId);
		file.SetValue(GetPath("Version"), Version);
		file.SetValue(GetPath("Culture"), Culture);
		return !string.IsNullOrEmpty(Title);}
	/// <summary>
	/// Whether the file was written for this program and title
	/// </summary>
	internal bool IsFor(string programId, string title) {
		return ProgramId == programId && Title == title;}
	/// <summary>
	/// The culture name of a "name|LCID" culture
	/// </summary>
	internal static string GetCultureName(string culture) {
		return culture.Split('|')[0];}
	static string GetPath(string name) {
		return XPathBuilder.Combine(XPathBuilder.Node("Header"), name);}}
}
