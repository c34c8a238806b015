/*
 * Keeps an XmlDocument in memory and writes it to FilePath, offering XPath-based edits: setting
 * attributes, building element chains, removing attributes or nodes, replacing the root, and
 * counting or querying nodes. Caller paths are rewritten with a segment named after NamespaceUri
 * (ApplyNamespacePrefix, DeleteNodes) before selection. Edits that change the tree set FileCreated
 * from a resource value, and SetAttribute and CreateDocument call Save when AutoSave is on. Save
 * resets the file's attributes to a stored normal value, writes the document, then puts back the
 * earlier attributes, adding a read-only flag if MakeReadOnly is set. Separators, flags, loop
 * bounds and message texts all come from ResourceReader and StringResources at run time.
 */
namespace App
{
    public class XmlConfigFile
    {
        /// <summary>
        /// Target of Document.Save and of every file-attribute call; FullPath exposes it.
        /// </summary>
        protected string FilePath;
        protected System.Xml.XmlDocument Document;
        /// <summary>
        /// Assigned from a resource integer by SetAttribute, Save, AddValue and DeleteNodes, and
        /// exposed as Created.
        /// </summary>
        protected bool FileCreated;
        protected bool AutoSave;
        protected bool IsSaved;
        /// <summary>
        /// Set by CreateDocument; when its length is above a resource threshold,
        /// ApplyNamespacePrefix inserts it as a path segment in front of caller paths.
        /// </summary>
        protected string NamespaceUri;
        protected bool IsNew;
        protected bool IsDirty;
        /// <summary>
        /// Two strings built in the constructor; used both as path prefixes when paths are
        /// rewritten and as the separator set for EnsurePath's Split.
        /// </summary>
        protected string[] PathSeparators;

        /// <summary>
        /// Filled by RefreshFileAttributes before a write, possibly OR'ed with readOnlyAttribute,
        /// then written back by RestoreFileAttributes.
        /// </summary>
        private System.IO.FileAttributes currentAttributes;
        private System.IO.FileAttributes normalAttributes;
        private System.IO.FileAttributes readOnlyAttribute;
        /// <summary>
        /// When true, RestoreFileAttributes adds readOnlyAttribute to the file after each save.
        /// </summary>
        protected bool MakeReadOnly;
        /// <summary>
        /// Cached read-only state; the IsReadOnly getter refreshes it from disk before returning
        /// it.
        /// </summary>
        private bool isReadOnly;

        public XmlConfigFile()
        {
            XmlConfigFile b;
            string[] a;

            b = this;
            // Array length and slot indices come from ResourceReader; the two entries are
            // resources 973 and 371, the same strings DeleteNodes uses directly as its prefixes.
            a = new string[ResourceReader.ReadInt32(568)];
            a[ResourceReader.ReadInt32(572)] = StringResources.ReadString(973);
            a[ResourceReader.ReadInt32(576)] = StringResources.ReadString(371);

            b.PathSeparators = a;
            // normalAttributes is what ClearFileAttributes writes before a save; readOnlyAttribute
            // is the flag OR'ed in afterwards.
            this.normalAttributes =
                (System.IO.FileAttributes)ResourceReader.ReadInt32(580);
            this.readOnlyAttribute =
                (System.IO.FileAttributes)ResourceReader.ReadInt32(584);
        }

        /// <summary>
        /// Throws an exception with a resource message on every call, so construction through this
        /// overload never completes.
        /// </summary>
        protected XmlConfigFile(string a)
        {
            throw new
                System.Exception(StringResources.ReadString(983));
        }

        public string FullPath
        {
            get { return this.FilePath; }
        }

        public bool Created
        {
            get { return this.FileCreated; }
        }

        public bool Saved
        {
            get { return this.IsSaved; }
        }

        public string DocumentNamespace
        {
            get { return this.NamespaceUri; }
        }

        public bool NewFile
        {
            get { return this.IsNew; }
        }

        public bool Modified
        {
            get { return this.IsDirty; }
        }

        public bool ReadOnlyOnSave
        {
            get { return this.MakeReadOnly; }
            set { this.MakeReadOnly = value; }
        }

        public bool IsReadOnly
        {
            get
            {
                // Reads the attributes from disk on each access, so a change made outside this
                // class is seen at once.
                this.RefreshFileAttributes();
                return this.isReadOnly;
            }
        }

        public bool SaveAutomatically
        {
            get { return this.AutoSave; }
            set { this.AutoSave = value; }
        }

        /// <summary>
        /// Sets attribute b to value c on the node at path a, creating the path first if it does
        /// not resolve.
        /// </summary>
        public virtual void SetAttribute(string a, string
            b, string c)
        {
            System.Xml.XmlNode d;
            System.Xml.XmlNode e;
            string f;
            // Rewritten outside the try so the catch can quote the final path in its message.
            f = this.ApplyNamespacePrefix(a);
            try
            {
                // Only two exact resource strings are replaced; any other value, including null,
                // passes through unchanged.
                c = this.NormalizeValue(c);
                d = this.Document.SelectSingleNode(f);
                if (d == null)
                {
                    // EnsurePath appends a new element chain, then the path is selected again; if
                    // it still resolves to nothing, d stays null, d.Attributes throws, and the
                    // catch wraps that error.
                    this.EnsurePath(f, "");
                    this.FileCreated = ResourceReader.ReadInt32(180) != 0;
                    d = this.Document.SelectSingleNode(f);
                }

                System.Xml.XmlAttributeCollection g = d.Attributes;
                e = g[b];
                // A missing attribute is created, appended, then fetched back from the collection
                // by name.
                if (e == null)
                {
                    System.Xml.XmlAttribute h = this.Document.CreateAttribute(b);
                    g.Append(h);
                    e = g[b];
                }

                e.InnerText = c;
                // With AutoSave on, every attribute change writes the whole document to disk.
                if (this.AutoSave == true)
                {
                    this.Save();
                }
            }
            catch (System.Exception a3)
            {
                // Any failure, including one thrown by Save, is rethrown with the path and
                // attribute name, keeping the original as the inner exception.
                throw new System.Exception(string.Concat(new string[]
                {
                    StringResources.ReadString(436), f,
                    StringResources.ReadString(481), b,
                    StringResources.ReadString(512)
                }), a3);
            }
        }

        public virtual void Save()
        {
            try
            {
                // Attributes are reset first because a file carrying the read-only attribute
                // cannot be overwritten; if Document.Save throws, RestoreFileAttributes is not
                // reached and the file keeps normalAttributes.
                this.ClearFileAttributes();
                this.FileCreated = ResourceReader.ReadInt32(208) != 0;
                this.Document.Save(this.FilePath);
                this.IsSaved = ResourceReader.ReadInt32(212) != 0;
                this.RestoreFileAttributes();
            }
            catch (System.Exception a)
            {
                throw new System.Exception(string.Concat(StringResources.ReadString(515),
                    this.FilePath, StringResources.ReadString(550), a.Message), a);
            }
        }

        /// <summary>
        /// Replaces the whole document with markup built from resources around a (a appears twice),
        /// and records a as NamespaceUri; EnsurePath calls this with the first path segment when
        /// there is no root.
        /// </summary>
        public void CreateDocument(string a)
        {
            this.Document.LoadXml(string.Concat(new string[]
            {
                StringResources.ReadString(555), a,
                StringResources.ReadString(634), a,
                StringResources.ReadString(641)
            }));
            this.NamespaceUri = a;
            if (this.AutoSave == true)
            {
                this.Save();
            }
        }

        /// <summary>
        /// Splits path a into segments, creates a new element for each, puts text b in the last,
        /// links them parent to child, and appends the chain under the root; existing intermediate
        /// elements are never reused.
        /// </summary>
        protected void EnsurePath(string a, string b)
        {
            int c;
            c = ResourceReader.ReadInt32(240);
            if (a.StartsWith(this.PathSeparators[ResourceReader.ReadInt32(244)]))
            {
                if (this.NamespaceUri.Length > ResourceReader.ReadInt32(248))
                {
                    a.Replace(this.PathSeparators[ResourceReader.ReadInt32(252)],
                        string.Concat(this.PathSeparators[ResourceReader.ReadInt32(256)],
                            this.NamespaceUri,
                            this.PathSeparators[ResourceReader.ReadInt32(260)]));
                }
            }

            string[] e;
            int f;
            System.Xml.XmlElement[] g;
            int h;
            // Every string in PathSeparators acts as a separator; the split options come from
            // ResourceReader.
            e = a.Split(this.PathSeparators, (System.StringSplitOptions)ResourceReader.ReadInt32(264));
            g = new System.Xml.XmlElement[e.Length];
            for (f = ResourceReader.ReadInt32(268); f < e.Length; f += ResourceReader.ReadInt32(272))
            {
                g[f] = this.Document.CreateElement(e[f]);
            }

            // SetAttribute passes an empty string, so the leaf it creates has no text.
            g[e.Length - ResourceReader.ReadInt32(276)].InnerText = b;
            // The start index c is changed when the root had to be created or when the first
            // segment already names the root, so the root segment is not duplicated below itself.
            if (this.Document.DocumentElement == null)
            {
                this.CreateDocument(g[ResourceReader.ReadInt32(280)].Name);
                c = ResourceReader.ReadInt32(284);
            }
            else if (g[ResourceReader.ReadInt32(288)].Name.CompareTo(this.Document.DocumentElement.Name) == 0)
            {
                c = ResourceReader.ReadInt32(292);
            }

            // Links each element to the next, forming one chain that starts at g[c].
            for (h = c; h < e.Length - ResourceReader.ReadInt32(304); h += ResourceReader.ReadInt32(300))
            {
                g[h].AppendChild(g[h + ResourceReader.ReadInt32(296)]);
            }

            // Only g[c] is attached; elements before index c are left unused.
            this.Document.DocumentElement.AppendChild(g[c]);
        }

        /// <summary>
        /// Returns a unchanged when NamespaceUri is short or a already starts with one separator;
        /// otherwise prepends separator plus NamespaceUri, with an extra separator when a starts
        /// with neither.
        /// </summary>
        protected string ApplyNamespacePrefix(string a)
        {
            string b;
            b = a;
            if (this.NamespaceUri.Length > ResourceReader.ReadInt32(308))
            {
                if (!b.StartsWith(this.PathSeparators[ResourceReader.ReadInt32(312)]))
                {
                    if (b.StartsWith(this.PathSeparators[ResourceReader.ReadInt32(316)]))
                    {
                        b = string.Concat(this.PathSeparators[ResourceReader.ReadInt32(320)],
                            this.NamespaceUri, b);
                    }
                    else
                    {
                        b = string.Concat(this.PathSeparators[ResourceReader.ReadInt32(324)],
                            this.NamespaceUri,
                            this.PathSeparators[ResourceReader.ReadInt32(328)], b);
                    }
                }
            }

            return b;
        }

        /// <summary>
        /// Exact, case-sensitive string equality; both checks run in order, so the first substitute
        /// is itself tested by the second.
        /// </summary>
        private string NormalizeValue(string a)
        {
            string b;
            b = a;
            if (b == StringResources.ReadString(644))
            {
                b = StringResources.ReadString(653);
            }

            if (b == StringResources.ReadString(662))
            {
                b = StringResources.ReadString(673);
            }

            return b;
        }

        /// <summary>
        /// Writes normalAttributes only when the cached attributes differ from it, avoiding a
        /// needless file-system call.
        /// </summary>
        private void ClearFileAttributes()
        {
            this.RefreshFileAttributes();
            if (this.currentAttributes != this.normalAttributes)
            {
                System.IO.File.SetAttributes(this.FilePath, this.normalAttributes);
            }
        }

        /// <summary>
        /// Puts back the attributes read before the write; skipped entirely when the file does not
        /// exist.
        /// </summary>
        private void RestoreFileAttributes()
        {
            if (System.IO.File.Exists(this.FilePath))
            {
                if (this.MakeReadOnly)
                {
                    this.currentAttributes |= this.readOnlyAttribute;
                    // Keeps the cache in step with the flag just added, so IsReadOnly matches
                    // without another disk read.
                    this.isReadOnly = ResourceReader.ReadInt32(332) != 0;
                }

                System.IO.File.SetAttributes(this.FilePath, this.currentAttributes);
            }
        }

        /// <summary>
        /// For an existing file, caches its attributes and derives isReadOnly by testing the bits
        /// against two masks from ResourceReader; for a missing file, both values come from
        /// resources.
        /// </summary>
        private void RefreshFileAttributes()
        {
            if (System.IO.File.Exists(this.FilePath))
            {
                this.currentAttributes = System.IO.File.GetAttributes(this.FilePath);
                this.isReadOnly = (((int)this.currentAttributes & ResourceReader.ReadInt32(336)) == ResourceReader.ReadInt32(340)
                    ? ResourceReader.ReadInt32(352)
                    : (((int)this.currentAttributes & ResourceReader.ReadInt32(344)) == ResourceReader.ReadInt32(348) ? 1 : 0)) != 0;
            }
            else
            {
                this.currentAttributes = (System.IO.FileAttributes)ResourceReader.ReadInt32(356);
                this.isReadOnly = ResourceReader.ReadInt32(360) != 0;
            }
        }

        /// <summary>
        /// Walks path a step by step with regex c, creating missing elements and attributes as
        /// described by regex d, then sets the last step's node text to b.
        /// </summary>
        public void ReplaceMatches(string a, string b)
        {
            System.Text.RegularExpressions.Regex c;
            System.Text.RegularExpressions.Regex d;
            System.Text.RegularExpressions.Match e;
            System.Xml.XmlNode f;
            System.Text.StringBuilder g;
            string h;
            string i;
            string j;
            string k;
            string l;
            System.Text.StringBuilder m;
            string n;
            System.Xml.XmlNode o;
            System.Text.RegularExpressions.Match p;
            System.Xml.XmlElement q;
            c =
                new
                    System.Text.RegularExpressions.Regex(StringResources.ReadString(684));
            d =
                new System.Text.RegularExpressions.Regex(StringResources.ReadString(811));
            e = c.Match(a);
            for (f = this.Document.DocumentElement, g = new System.Text.StringBuilder();
            e.Success; e = e.NextMatch())
            {
                h = e.Groups[ResourceReader.ReadInt32(364)].Value;
                i = e.Groups[ResourceReader.ReadInt32(368)].Value;
                j = e.Groups[ResourceReader.ReadInt32(376)].Value;
                k = e.Groups[ResourceReader.ReadInt32(380)].Value;
                l = e.Groups[ResourceReader.ReadInt32(384)].Value;
                // g keeps growing, so n is the path prefix up to and including the current step.
                m = g.Append(h);
                n = m.ToString();
                o = this.Document.SelectSingleNode(n);
                if (o == null)
                {
                    // Regex d splits the missing step into attribute and element parts; each d
                    // match may add one of them under f.
                    p = d.Match(h);
                    for (; p.Success; p = p.NextMatch())
                    {
                        j = p.Groups[ResourceReader.ReadInt32(388)].Value;
                        k = p.Groups[ResourceReader.ReadInt32(392)].Value;
                        l = p.Groups[ResourceReader.ReadInt32(396)].Value;
                        if (string.IsNullOrEmpty(l) == false)
                        {
                            ((System.Xml.XmlElement)f).SetAttribute(l, string.Empty);
                            o = this.Document.SelectSingleNode(n);
                        }
                        else if (string.IsNullOrEmpty(i) == false)
                        {
                            q = this.Document.CreateElement(i);
                            f.AppendChild(q);
                            o = q;
                            // Cleared so later d matches within the same step do not create a
                            // second element.
                            i = string.Empty;
                        }

                        if (string.IsNullOrEmpty(j) == false)
                        {
                            ((System.Xml.XmlElement)(o)).SetAttribute(j, k);
                        }
                    }
                }

                // The node for this step becomes the parent for the next step.
                f = o;
            }

            // If the full path still selects nothing, the method returns without setting any text.
            if (this.Document.SelectSingleNode(a) == null)
            {
                return;
            }

            if (b != string.Empty)
            {
                // Text goes on f, the node reached by the last step, not on a fresh selection of
                // a; an empty b leaves the text as it is.
                f.InnerText = b;
            }
        }

        /// <summary>
        /// Replaces the document element with a new empty element named a in namespace b,
        /// discarding everything under the old root; null a or b throws at ToString.
        /// </summary>
        public void RemoveNode(string a, string b)
        {
            string c;
            string d;
            c = a.ToString();
            d = b.ToString();
            this.Document.ReplaceChild(this.Document.CreateElement(c, d), this.Document.DocumentElement);
        }

        /// <summary>
        /// Selects a node by an XPath built from resources around a and returns its Data, or an
        /// empty string when nothing matches; a match that is not a processing instruction makes
        /// the cast throw.
        /// </summary>
        public string GetProcessingInstruction(string a)
        {
            string b;
            string c;
            System.Xml.XmlProcessingInstruction d;
            b = string.Empty;
            c = string.Concat(StringResources.ReadString(872), a,
                StringResources.ReadString(923));
            d = (System.Xml.XmlProcessingInstruction)(this.Document.SelectSingleNode(c));
            if (d != null)
            {
                b = d.Data;
            }

            return b;
        }

        /// <summary>
        /// Forwards to AddValue with a resource path and a resource index, passing no value filter.
        /// </summary>
        public bool AddNode(string a)
        {
            return this.AddValue(StringResources.ReadString(928),
                a, string.Empty, ResourceReader.ReadInt32(400));
        }

        /// <summary>
        /// Builds an XPath from a plus a predicate on b, then a second predicate on b (or on b with
        /// value c), and removes attribute b from the matching elements.
        /// </summary>
        public bool AddValue(string a, string b, string c, int d)
        {
            bool e;
            // Keeps the bare attribute name, since b is overwritten with predicate text below.
            string g = b;
            e = ResourceReader.ReadInt32(404) != 0;
            a = string.Concat(a, StringResources.ReadString(935), b,
                StringResources.ReadString(382));
            if (c != string.Empty)
            {
                b =
                StringResources.ReadString(935) + b +
                StringResources.ReadString(940) + c +
                StringResources.ReadString(382);
            }
            else
            {
                b = string.Concat(StringResources.ReadString(935), b,
                    StringResources.ReadString(382));
            }

            a =
                string.Concat(a, b);
            int f = ResourceReader.ReadInt32(432);
            try
            {
                System.Collections.IEnumerator h;
                h = this.Document.SelectNodes(a).GetEnumerator();
                try
                {
                    while (h.MoveNext())
                    {
                        System.Xml.XmlNode i;
                        System.Xml.XmlElement ad;
                        i = (System.Xml.XmlNode)(h.Current);
                        ad = (System.Xml.XmlElement)(i);
                        f = f + ResourceReader.ReadInt32(436);
                        // d of zero affects every match; any other d affects only the match whose
                        // running count equals d.
                        if (f == d || d == 0)
                        {
                            ad.RemoveAttribute(g);
                            this.FileCreated = ResourceReader.ReadInt32(440) != 0;
                        }
                    }
                }
                finally
                {
                    // The enumerator is disposed even when RemoveAttribute or a cast throws.
                    System.IDisposable j = h as System.IDisposable;
                    if (j != null)
                    {
                        j.Dispose();
                    }
                }
            }
            catch (System.Xml.XmlException k)
            {
                // Only XmlException is wrapped, with the path and index in the message; other
                // exceptions pass through unchanged.
                throw new System.Exception(a + StringResources.ReadString(943) +
                                    d + StringResources.ReadString(966) +
                                    k.Message, k);
            }

            // Returns the resource-derived value set at the start, whether or not anything
            // matched.
            return e;
        }

        /// <summary>
        /// Makes a rooted path under NamespaceUri, adds optional predicates on attribute b and
        /// value c, and removes the d-th match, or every match when d is at or below a resource
        /// threshold.
        /// </summary>
        private bool DeleteNodes(string a, string b, string c, int d)
        {
            int e;
            System.Xml.XmlNode f, g;
            bool i;

            // A path starting with resource 973 is used as given; otherwise 371 is ensured at its
            // front, then 973 and NamespaceUri are prepended.
            if (!a.StartsWith(StringResources.ReadString(973)))
            {
                if (!a.StartsWith(StringResources.ReadString(371)))
                {
                    a = string.Concat(StringResources.ReadString(371), a);
                }

                a = string.Concat(StringResources.ReadString(973),
                    this.NamespaceUri, a);
            }

            if (b != string.Empty)
            {
                if (c != string.Empty)
                {
                    a =
                    string.Concat(new string[]
                    {
                        a, StringResources.ReadString(935), b,
                        StringResources.ReadString(940), c,
                        StringResources.ReadString(382)
                    });
                }
                else
                {
                    a =
                    string.Concat(a, StringResources.ReadString(935), b,
                        StringResources.ReadString(382));
                }
            }

            try
            {
                System.Collections.IEnumerator j;

                e = ResourceReader.ReadInt32(496);
                j = this.Document.SelectNodes(a).GetEnumerator();
                try
                {
                    while (j.MoveNext())
                    {
                        f = (System.Xml.XmlNode)(j.Current);
                        e = e + ResourceReader.ReadInt32(500);
                        if (d == e || d <= ResourceReader.ReadInt32(504))
                        {
                            if (f != null)
                            {
                                g = f.ParentNode;
                                if (g != null)
                                {
                                    g.RemoveChild(f);
                                    this.FileCreated = ResourceReader.ReadInt32(508) != 0;
                                }
                                else
                                {
                                    // A selected node with no parent ends the walk at once with a
                                    // resource value; nodes already removed stay removed.
                                    return ResourceReader.ReadInt32(512) != 0;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.IDisposable k = j as System.IDisposable;
                    if (k != null)
                    {
                        k.Dispose();
                    }
                }

                // The result comes from a resource, not from how many nodes were removed.
                i = ResourceReader.ReadInt32(516) != 0;
            }
            catch (System.Xml.XmlException l)
            {
                throw new System.Exception(string.Concat(a, StringResources.ReadString(978),
                                    l.Message), l);
            }

            return i;
        }

        /// <summary>
        /// Each Exists overload forwards to DeleteNodes, so a call removes the matching nodes; the
        /// overloads with an index skip the call and return a resource value when the index is
        /// below a threshold.
        /// </summary>
        public bool Exists(string a)
        {
            return this.DeleteNodes(a, string.Empty, string.Empty, ResourceReader.ReadInt32(520));
        }

        public bool Exists(string a, int b)
        {
            if (b >= ResourceReader.ReadInt32(524))
            {
                return this.DeleteNodes(a, string.Empty, string.Empty, b);
            }

            return ResourceReader.ReadInt32(528) != 0;
        }

        public bool Exists(string a, string b)
        {
            return this.DeleteNodes(a, b, string.Empty, ResourceReader.ReadInt32(532));
        }

        public bool Exists(string a, string b, int c)
        {
            if (c >= ResourceReader.ReadInt32(536))
            {
                return this.DeleteNodes(a, b, string.Empty, c);
            }

            return ResourceReader.ReadInt32(540) != 0;
        }

        public bool Exists(string a, string b, string c)
        {
            return this.DeleteNodes(a, b, c, ResourceReader.ReadInt32(544));
        }

        public bool Exists(string a, string b, string c, int d)
        {
            if (d >= ResourceReader.ReadInt32(548))
            {
                return this.DeleteNodes(a, b, c, d);
            }

            return ResourceReader.ReadInt32(552) != 0;
        }

        /// <summary>
        /// Same as the Exists overloads without an index, differing only in the resource index
        /// passed as d.
        /// </summary>
        public bool HasNode(string a)
        {
            return this.DeleteNodes(a, string.Empty, string.Empty, ResourceReader.ReadInt32(556));
        }

        public bool HasNode(string a, string b)
        {
            return this.DeleteNodes(a, b, string.Empty, ResourceReader.ReadInt32(560));
        }

        public bool HasNode(string a, string b, string c)
        {
            return this.DeleteNodes(a, b, c, ResourceReader.ReadInt32(564));
        }

        /// <summary>
        /// Counts descendants of the root whose name equals a, excluding the root itself; throws if
        /// the document has no root.
        /// </summary>
        public int CountNodes(string a)
        {
            System.Xml.XmlElement b;
            System.Xml.XmlNodeList c;
            b = this.Document.DocumentElement;
            c = b.GetElementsByTagName(a);
            return c.Count;
        }

        /// <summary>
        /// Evaluates XPath a with the root element as context, so relative paths start below the
        /// root.
        /// </summary>
        public int CountElements(string a)
        {
            System.Xml.XmlElement b;
            System.Xml.XmlNodeList c;
            b = this.Document.DocumentElement;
            c = b.SelectNodes(a);
            return c.Count;
        }
    }
}
