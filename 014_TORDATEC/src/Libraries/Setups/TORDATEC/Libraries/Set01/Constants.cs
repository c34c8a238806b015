/*
 * Keeps a component's configuration as a set of Option and Setting objects. Each object is created
 * with a key read from Strings, and each Setting also gets a default value. Scalar entries are
 * private fields, and each one is exposed by a property whose getter and setter pass straight
 * through to the wrapped object's Value. Per-slot entries live in six parallel arrays that the
 * constructor sizes and fills through CreateArrays, so every indexed accessor depends on that step
 * and on its index lying in the filled range. Bulk setters copy from a caller's array until either
 * array runs out, and the two Try methods answer from ConstantTable alone.
 */
namespace App
{
	sealed public class SettingsStore : IConfigSource, ICopyable, IAutoSave
	{
		/// <summary>
		/// These are parallel per-slot arrays: one index addresses a slot's name, title, url and
		/// tag. These four, together with counters and assignments, are allocated and populated
		/// only in CreateArrays.
		/// </summary>
		private Setting<string>[]
							names, titles
							, urls, tags;
		private Option<int>[]
							counters;
		private Assignment[]
							assignments;
		/// <summary>
		/// Options are created with a key only, while the Setting fields below also receive a
		/// default value as their second argument.
		/// </summary>
		private Option<string>	firstOption = new Option<string>(Strings.GetString(94020));
		private Option<string>	secondOption = new Option<string>(Strings.GetString(94041));
		private Option<string>	thirdOption = new Option<string>(Strings.GetString(94056));
		private Option<bool>	enabledOption = new Option<bool>(Strings.GetString(94073));
		/// <summary>
		/// The default is the translation of a stored string, computed once when the store is
		/// constructed.
		/// </summary>
		private Setting<string>
							localizedSetting = new Setting<string>(Strings.GetString(56325), Localizer.Translate(Strings.GetString(94090)));
		/// <summary>
		/// The default combines a stored string with the text of an Alignment value read from
		/// ConstantTable, so it follows that table entry.
		/// </summary>
		private Setting<string>
							alignmentSetting = new Setting<string>(Strings.GetString(94127), Holder080.Compose(Strings.GetString(43568), ((Alignment)ConstantTable.ValueLookup(104836)).ToString()));
		/// <summary>
		/// Setting1 to Setting11 share one default string and differ only in their key.
		/// </summary>
		private Setting<string>
							setting1 = new Setting<string>(Strings.GetString(67593), Strings.GetString(94162));
		private Setting<string>
							setting2 = new Setting<string>(Strings.GetString(94167), Strings.GetString(94162));
		private Setting<string>
							setting3 = new Setting<string>(Strings.GetString(94200), Strings.GetString(94162));
		private Setting<string>
							setting4 = new Setting<string>(Strings.GetString(94231), Strings.GetString(94162));
		private Setting<string>
							setting5 = new Setting<string>(Strings.GetString(94262), Strings.GetString(94162));
		private Setting<string>
							setting6 = new Setting<string>(Strings.GetString(94315), Strings.GetString(94162));
		private Setting<string>
							setting7 = new Setting<string>(Strings.GetString(94350), Strings.GetString(94162));
		private Setting<string>
							setting8 = new Setting<string>(Strings.GetString(94379), Strings.GetString(94162));
		private Setting<string>
							setting9 = new Setting<string>(Strings.GetString(94418), Strings.GetString(94162));
		private Setting<string>
							setting10 = new Setting<string>(Strings.GetString(94449), Strings.GetString(94162));
		private Setting<string>
							setting11 = new Setting<string>(Strings.GetString(94476), Strings.GetString(94162));
		private Option<string>
							option1 = new Option<string>(Strings.GetString(76816));
		private Option<string>
							option2 = new Option<string>(Strings.GetString(94507));
		private Option<string>
							option3 = new Option<string>(Strings.GetString(76862));
		private Option<string>
							option4 = new Option<string>(Strings.GetString(76875));
		private Option<string>
							option5 = new Option<string>(Strings.GetString(76884));
		private Option<string>
							option6 = new Option<string>(Strings.GetString(76897));
		private Option<string>
							option7 = new Option<string>(Strings.GetString(76914));
		private Option<string>
							option8 = new Option<string>(Strings.GetString(76939));
		private Option<string>
							option9 = new Option<string>(Strings.GetString(76952));
		public SettingsStore()
		:	base()
		{
			// This must run before any indexed accessor is used, because until then the arrays are
			// null and GetName, SetTitle and the others throw.
			CreateArrays();
		}

		public string Label
		{
			// The label is read from Strings on each access rather than kept in a field.
			get	{	return Strings.GetString(93976);	}
		}

		public string FirstText { get { return firstOption.Value; } set { firstOption.Value = value; } }
		public string SecondText { get { return secondOption.Value; } set { secondOption.Value = value; } }
		public string ThirdText { get { return thirdOption.Value; } set { thirdOption.Value = value; } }
		public bool Enabled { get { return enabledOption.Value; } set { enabledOption.Value = value; } }
		public string LocalizedText { get { return localizedSetting.Value; } set { localizedSetting.Value = value; } }
		public string AlignmentText { get { return alignmentSetting.Value; } set { alignmentSetting.Value = value; } }
		public string Setting1 { get { return setting1.Value; } set { setting1.Value = value; } }
		public string Setting2 { get { return setting2.Value; } set { setting2.Value = value; } }
		public string Setting3 { get { return setting3.Value; } set { setting3.Value = value; } }
		public string Setting4 { get { return setting4.Value; } set { setting4.Value = value; } }
		public string Setting5 { get { return setting5.Value; } set { setting5.Value = value; } }
		public string Setting6 { get { return setting6.Value; } set { setting6.Value = value; } }
		public string Setting7 { get { return setting7.Value; } set { setting7.Value = value; } }
		public string Setting8 { get { return setting8.Value; } set { setting8.Value = value; } }
		public string Setting9 { get { return setting9.Value; } set { setting9.Value = value; } }
		public string Setting10 { get { return setting10.Value; } set { setting10.Value = value; } }
		public string Setting11 { get { return setting11.Value; } set { setting11.Value = value; } }
		public string Option1 { get { return option1.Value; } set { option1.Value = value; } }
		public string Option2 { get { return option2.Value; } set { option2.Value = value; } }
		public string Option3 { get { return option3.Value; } set { option3.Value = value; } }
		public string Option4 { get { return option4.Value; } set { option4.Value = value; } }
		public string Option5 { get { return option5.Value; } set { option5.Value = value; } }
		public string Option6 { get { return option6.Value; } set { option6.Value = value; } }
		public string Option7 { get { return option7.Value; } set { option7.Value = value; } }
		public string Option8 { get { return option8.Value; } set { option8.Value = value; } }
		public string Option9 { get { return option9.Value; } set { option9.Value = value; } }
	////////////////////////////////////////////////

		private void CreateArrays()
		{
			// Each array length is a separate table value, so the six arrays need not be the same
			// size. The loop below indexes all of them with one counter, so its end bound must fit
			// every array.
			names = new Setting<string>[(int)
							ConstantTable.ValueLookup(104468)	];
			titles = new Setting<string>[(int)
							ConstantTable.ValueLookup(104472)	];
			urls = new Setting<string>[(int)
							ConstantTable.ValueLookup(104476)	];
			tags = new Setting<string>[(int)
							ConstantTable.ValueLookup(104480)	];
			counters = new Option<int>[(int)
							ConstantTable.ValueLookup(104484)	];
			assignments = new Assignment[(int)
							ConstantTable.ValueLookup(104488)	];
			// Start, end and step all come from the table. Slots outside the range this loop
			// covers stay null, and reading their Value later throws.
			for	(uint	c = (uint)ConstantTable.ValueLookup(104492);
				c < (uint)ConstantTable.ValueLookup(104500);
				c += (uint)	ConstantTable.ValueLookup(104496)	)
			{
				// Each slot in the range gets its own new object, so slots never share state even
				// though they use the same key string.
				counters[c]
					= new Option<int>(Strings.GetString(90880));
				names[c]
					= new Setting<string>(Strings.GetString(81128)
									, Strings.GetString(0x16C69));
				titles[c]
					= new Setting<string>(Strings.GetString(81070)
									, Strings.GetString(0x16C69));
				urls[c]
					= new Setting<string>(Strings.GetString(81099)
									, Strings.GetString(0x16C69));
				tags[c]
					= new Setting<string>(Strings.GetString(93999)
									, Strings.GetString(0x16C69));
				// Assignment wraps an Alignment value, which GetEntry and SetEntry reach through
				// its Value.
				assignments[c]	=	new Assignment(Strings.GetString(22005));
			}
		}

		public string GetName(uint c)
		{
			// The uint index is cast to int before indexing, and an index outside the array
			// throws.
			return names[(int)c].Value;
		}

		public void SetNames(string[] c)
		{
			// Copies element by element from the table-given start until either array ends. A
			// shorter input leaves the remaining names unchanged, and extra input items are
			// ignored. For example, with five slots, a start of 0 and a step of 1, a three-item
			// array updates slots 0 to 2 only.
			for (int d = (int)ConstantTable.ValueLookup(104504);
				(d < names.Length) && (d < c.Length);
				d += ((int)ConstantTable.ValueLookup(104508)))
			{
				// A null slot inside the copied range throws here.
				names[d].Value = c[d];
			}
		}

		public string GetTitle(uint c)
		{
			return titles[(int)c].Value;
		}

		/// <summary>
		/// Unlike GetTitle, this takes an int index directly, with no cast.
		/// </summary>
		public void SetTitle(int c, string d)
		{
			titles[c].Value = d;
		}

		public string GetUrl(uint c)
		{
			return urls[(int)c].Value;
		}

		public void SetUrl(int c, string d)
		{
			urls[c].Value = d;
		}

		public string GetTag(uint c)
		{
			return tags[(int)c].Value;
		}

		/// <summary>
		/// Performs the same bounded copy as SetNames, with its own start and step read from the
		/// table.
		/// </summary>
		public void SetTags(string[] c)
		{
			for (int d = (int)ConstantTable.ValueLookup(104512);
				(d < tags.Length) && (d < c.Length);
				d += ((int)ConstantTable.ValueLookup(104516)))
			{
				tags[d].Value = c[d];
			}
		}

		/// <summary>
		/// Returns the Alignment held by this slot's Assignment, which is the same slot that
		/// SetEntry writes.
		/// </summary>
		public Alignment	GetEntry(uint c)
		{
			return	assignments[(int)c].Value;
		}
		////////////////////////////////////////////////

		public void SetEntry(uint c, Alignment d)
		{
			assignments[(int)c].Value = d;
		}

		/// <summary>
		/// Performs the same bounded copy as SetNames, applied to the Assignment slots.
		/// </summary>
		public void SetEntries(Alignment[] c)
		{
			for (int d = (int)ConstantTable.ValueLookup(104520);
				(d < assignments.Length) && (d < c.Length);
				d += ((int)ConstantTable.ValueLookup(104524)))
			{
				assignments[d].Value = c[d];
			}
		}

		/// <summary>
		/// Neither argument is read, and the result is true exactly when the looked-up table value
		/// is nonzero.
		/// </summary>
		public bool TryValidate(ChangeContext	c, string	d)
		{
			return	(int)ConstantTable.ValueLookup(104528)
					!= 0;
		}

		/// <summary>
		/// Follows the same pattern as TryValidate but reads a different table entry, so the two
		/// methods can answer differently.
		/// </summary>
		public bool TryCheck(ChangeContext	c, string	d)
		{
			return	(int)ConstantTable.ValueLookup(104532)
					!= 0;
		}

		/// <summary>The index of the store's last named entry.</summary>
		public int LastIndex
		{
			// When names is empty this returns -1, so a loop that runs up to and including it
			// makes no passes.
			get	{	return names.Length - 1;	}
		}
	}
}
