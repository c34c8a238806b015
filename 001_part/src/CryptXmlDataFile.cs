using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
namespace App.Singletons {
/// <summary>
/// Typed reading of the values of an XML data file by XPath
/// </summary>
internal interface IXmlDataReader {
	T GetValue<T>(string path);}
/// <summary>
/// Writing of an XML data file: its root, its values by XPath (missing nodes are created), removal of nodes
/// </summary>
internal interface IXmlDataWriter {
	bool Exists { get; }
	void Create(string title);
	bool RemoveNodes(string path);
	void SetValue(string path, string value);
	void Save();}
/// <summary>
/// How a CryptXmlDataFile opens its file
/// </summary>
internal enum CryptXmlFileMode {
	/// <summary>Read the file when it exists: it must decrypt</summary>
	Open,
	/// <summary>Start with an empty document: the file is written anew by Save</summary>
	Create}
/// <summary>
/// The encryption of the XML data files: AES, the key derived from the program's pass phrase, a random IV before the data
/// </summary>
internal static class CryptXml {
	/// <summary>
	/// The file is not an encrypted XML data file of the program (damaged, another key, or not encrypted)
	/// </summary>
	internal sealed class DecryptionException : Exception {
		internal DecryptionException(string path, Exception inner) : base("Cannot decrypt " + path + ": " + inner.Message, inner) {}}
	static SymmetricAlgorithm CreateCipher() {
		var cipher = Aes.Create();
		using(var key = new Rfc2898DeriveBytes("HPartsCrdPck", Encoding.UTF8.GetBytes("HXmlCryptRw"), 1000)) cipher.Key = key.GetBytes(32);
		return cipher;}
	internal static byte[] Encrypt(string text) {
		using(var cipher = CreateCipher()) {
			cipher.GenerateIV();
			byte[] plain = Encoding.UTF8.GetBytes(text);
			byte[] data;
			using(var encryptor = cipher.CreateEncryptor()) data = encryptor.TransformFinalBlock(plain, 0, plain.Length);
			byte[] result = new byte[cipher.IV.Length + data.Length];
			Buffer.BlockCopy(cipher.IV, 0, result, 0, cipher.IV.Length);
			Buffer.BlockCopy(data, 0, result, cipher.IV.Length, data.Length);
			return result;}}
	internal static string Decrypt(byte[] data) {
		using(var cipher = CreateCipher()) {
			int ivLength = cipher.BlockSize / 8;
			if(data.Length <= ivLength || data.Length % ivLength != 0) throw new CryptographicException("The data is not encrypted.");
			byte[] iv = new byte[ivLength];
			Buffer.BlockCopy(data, 0, iv, 0, ivLength);
			cipher.IV = iv;
			using(var decryptor = cipher.CreateDecryptor()) return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, ivLength, data.Length - ivLength));}}}
/// <summary>
/// An encrypted XML data file on 010's XmlConfigFile: values by XPath below the root, saved encrypted
/// </summary>
internal sealed class CryptXmlDataFile : XmlConfigFile, IXmlDataReader, IXmlDataWriter {
	internal CryptXmlDataFile(string path, CryptXmlFileMode mode) {
		FilePath = path;
		NamespaceUri = string.Empty;
		Document = new XmlDocument();
		Document.XmlResolver = null;
		if(mode == CryptXmlFileMode.Open && File.Exists(path)) {
			try {
				Document.LoadXml(CryptXml.Decrypt(File.ReadAllBytes(path)));}
			catch(CryptographicException x) {
				throw new CryptXml.DecryptionException(path, x);}
			catch(XmlException x) {
				throw new CryptXml.DecryptionException(path, x);}
			NamespaceUri = Document.DocumentElement.Name;
			IsSaved = true;}}
	bool IXmlDataWriter.Exists => File.Exists(FilePath);
	public void Create(string title) {
		CreateDocument(title);}
	public T GetValue<T>(string path) {
		XmlNode node = Document.SelectSingleNode(ApplyNamespacePrefix(path));
		return node == null ? default(T) : XmlValueConverter.ConvertValue<T>(node.InnerText, default(T));}
	public bool RemoveNodes(string path) {
		return Exists(path);}
	public void SetValue(string path, string value) {
		ReplaceMatches(ApplyNamespacePrefix(path), value);}
	public override void Save() {
		File.WriteAllBytes(FilePath, CryptXml.Encrypt(Document.OuterXml));
		FileCreated = false;
		IsSaved = true;}}
}
