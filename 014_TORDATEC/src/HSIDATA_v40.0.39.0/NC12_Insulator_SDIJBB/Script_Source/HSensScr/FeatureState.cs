/*
 * Gives yes/no checks over the feedback flag snapshot held by AppHost.Instance.Feedback, through
 * one lazily created shared instance. Most checks turn one flag into 0 or 1 and compare it with an
 * integer from ConstantTable, so that table decides what counts as a pass. The single checks are
 * folded into the base, extended and full set results, and IsComplete combines some of these with
 * a few more flags. A separate integer level is seeded from the table, can be set, and is checked
 * against the descriptor code in IsLevelValid.
 */
namespace App {
	public sealed class FeatureState {
		/// <summary>
		/// The constructor is public, so code can build instances apart from Instance. Those
		/// instances keep their own level and IsOverridden, but they read the same snapshot through
		/// AppHost.
		/// </summary>
		public FeatureState() {
		}
		
		private static volatile FeatureState instance;
		private static object syncRoot = new object();
		public static FeatureState Instance {
			get {
				// The outer null test skips the lock once the instance exists. The inner test
				// stops two threads that both saw null from each creating an instance, and
				// volatile makes the stored reference visible to other threads.
				if (instance == null) {
					lock (syncRoot) {
						if (instance == null) {
							instance = new FeatureState();
						}
					}
				}
				return instance;
			}
		}
		/// <summary>
		/// Read once, when the instance is built; after that it changes only through the Level
		/// setter.
		/// </summary>
		private int level = ConstantTable.ValueLookup(108272);
		/// <summary>
		/// Fetched again on every access, so each check reads whatever snapshot AppHost holds at
		/// that moment. Nothing is cached in this class.
		/// </summary>
		private FeedbackCommands.FlagSnapshot snapshot => AppHost.Instance.Feedback.Snapshot;
		public ulong Token {
			get {
				return snapshot.Token;
			}
		}
		/// <summary>
		/// Each check like this is true only when the flag's 0 or 1 equals the looked-up integer.
		/// If the table gives 1, the check mirrors the flag; if it gives 0, the check inverts it;
		/// any other value makes it always false.
		/// </summary>
		public bool IsAlpha => (snapshot.Alpha ? 1 : 0) == ConstantTable.ValueLookup(107980);
		public bool IsBravo => (snapshot.Bravo ? 1 : 0) == ConstantTable.ValueLookup(107984);
		public bool IsCharlie => (snapshot.Charlie ? 1 : 0) == ConstantTable.ValueLookup(107988);
		public bool IsDelta => (snapshot.Delta ? 1 : 0) == ConstantTable.ValueLookup(107992);
		public bool IsEcho => (snapshot.Echo ? 1 : 0) == ConstantTable.ValueLookup(107996);
		public bool IsFoxtrot => (snapshot.Foxtrot ? 1 : 0) == ConstantTable.ValueLookup(108000);
		public bool IsGolf => (snapshot.Golf ? 1 : 0) == ConstantTable.ValueLookup(108004);
		public bool IsHotel => (snapshot.Hotel ? 1 : 0) == ConstantTable.ValueLookup(108008);
		public bool IsIndia => (snapshot.India ? 1 : 0) == ConstantTable.ValueLookup(108012);
		public bool IsJuliet => (snapshot.Juliet ? 1 : 0) == ConstantTable.ValueLookup(108016);
		public bool IsKilo => (snapshot.Kilo ? 1 : 0) == ConstantTable.ValueLookup(108020);
		public bool IsLima => (snapshot.Lima ? 1 : 0) == ConstantTable.ValueLookup(108024);
		public bool IsMike => (snapshot.Mike ? 1 : 0) == ConstantTable.ValueLookup(108028);
		public bool IsNovember => (snapshot.November ? 1 : 0) == ConstantTable.ValueLookup(108032);
		public bool IsOscar => (snapshot.Oscar ? 1 : 0) == ConstantTable.ValueLookup(108036);
		public bool IsPapa => (snapshot.Papa ? 1 : 0) == ConstantTable.ValueLookup(108040);
		public bool IsQuebec => (snapshot.Quebec ? 1 : 0) == ConstantTable.ValueLookup(108044);
		public bool IsRomeo => (snapshot.Romeo ? 1 : 0) == ConstantTable.ValueLookup(108048);
		public bool IsSierra => (snapshot.Sierra ? 1 : 0) == ConstantTable.ValueLookup(108052);
		public bool IsTango => (snapshot.Tango ? 1 : 0) == ConstantTable.ValueLookup(108056);
		public bool IsUniform => (snapshot.Uniform ? 1 : 0) == ConstantTable.ValueLookup(108060);
		public bool IsVictor => (snapshot.Victor ? 1 : 0) == ConstantTable.ValueLookup(108064);
		public bool IsWhiskey => (snapshot.Whiskey ? 1 : 0) == ConstantTable.ValueLookup(108068);
		public bool IsXray => (snapshot.Xray ? 1 : 0) == ConstantTable.ValueLookup(108072);
		public bool IsYankee => (snapshot.Yankee ? 1 : 0) == ConstantTable.ValueLookup(108076);
		public bool IsZulu => (snapshot.Zulu ? 1 : 0) == ConstantTable.ValueLookup(108080);
		public bool IsAmber => (snapshot.Amber ? 1 : 0) == ConstantTable.ValueLookup(108084);
		public bool IsAzure => (snapshot.Azure ? 1 : 0) == ConstantTable.ValueLookup(108088);
		public bool IsBronze => (snapshot.Bronze ? 1 : 0) == ConstantTable.ValueLookup(108092);
		public bool IsCoral => (snapshot.Coral ? 1 : 0) == ConstantTable.ValueLookup(108096);
		/// <summary>
		/// Unlike most checks, this one and IsEmerald, IsSapphire, IsYellowish, IsAqua and IsBeige
		/// return the raw flag with no table comparison.
		/// </summary>
		public bool IsCrimson => snapshot.Crimson;
		public bool IsCyan => (snapshot.Cyan ? 1 : 0) == ConstantTable.ValueLookup(108100);
		public bool IsEmerald => snapshot.Emerald;
		public bool IsGarnet => (snapshot.Garnet ? 1 : 0) == ConstantTable.ValueLookup(108104);
		public bool IsGold => (snapshot.Gold ? 1 : 0) == ConstantTable.ValueLookup(108108);
		public bool IsIndigo => (snapshot.Indigo ? 1 : 0) == ConstantTable.ValueLookup(108112);
		public bool IsIvory => (snapshot.Ivory ? 1 : 0) == ConstantTable.ValueLookup(108116);
		public bool IsJade => (snapshot.Jade ? 1 : 0) == ConstantTable.ValueLookup(108120);
		public bool IsLavender => (snapshot.Lavender ? 1 : 0) == ConstantTable.ValueLookup(108124);
		public bool IsLemon => (snapshot.Lemon ? 1 : 0) == ConstantTable.ValueLookup(108128);
		public bool IsLilac => (snapshot.Lilac ? 1 : 0) == ConstantTable.ValueLookup(108132);
		public bool IsMagenta => (snapshot.Magenta ? 1 : 0) == ConstantTable.ValueLookup(108136);
		public bool IsMaroon => (snapshot.Maroon ? 1 : 0) == ConstantTable.ValueLookup(108140);
		public bool IsMint => (snapshot.Mint ? 1 : 0) == ConstantTable.ValueLookup(108144);
		public bool IsSapphire => snapshot.Sapphire;
		public bool IsNavy => (snapshot.Navy ? 1 : 0) == ConstantTable.ValueLookup(108148);
		public bool IsOchre => (snapshot.Ochre ? 1 : 0) == ConstantTable.ValueLookup(108152);
		public bool IsOlive => (snapshot.Olive ? 1 : 0) == ConstantTable.ValueLookup(108156);
		public bool IsOrange => (snapshot.Orange ? 1 : 0) == ConstantTable.ValueLookup(108160);
		public bool IsPeach => (snapshot.Peach ? 1 : 0) == ConstantTable.ValueLookup(108164);
		public bool IsYellowish => snapshot.Yellowish;
		public bool IsPearl => (snapshot.Pearl ? 1 : 0) == ConstantTable.ValueLookup(108168);
		public bool IsAqua => snapshot.Aqua;
		public bool IsBeige => snapshot.Beige;
		public bool IsPlum => (snapshot.Plum ? 1 : 0) == ConstantTable.ValueLookup(108172);
		public bool IsRuby => (snapshot.Ruby ? 1 : 0) == ConstantTable.ValueLookup(108176);
		public bool IsRust => (snapshot.Rust ? 1 : 0) == ConstantTable.ValueLookup(108180);
		public bool IsSalmon {
			get {
				// The Echo comparison is reached only when Juliet, Delta, Mike and Charlie are all
				// false. If any one of them is set, the result is just whether the table entry at
				// 108188 is nonzero, whatever Echo holds.
				if (!snapshot.Juliet) {
					if (!snapshot.Delta) {
						if (!snapshot.Mike && !snapshot.Charlie) {
							return (snapshot.Echo ? 1 : 0) == ConstantTable.ValueLookup(108184);
						}
					}
				}
				return ConstantTable.ValueLookup(108188) != 0;
			}
		}
		/// <summary>
		/// Reads snapshot.Bronze, the same flag IsBronze uses, but compares it with a different
		/// table entry.
		/// </summary>
		public bool IsCopper => (snapshot.Bronze ? 1 : 0) == ConstantTable.ValueLookup(108192);
		public bool Validate() {
			return snapshot.Validate();
		}
		public uint DescriptorCode => AppHost.Instance.Feedback.DescriptorInfo.Code;
		public int Level {
			set {
				level = value;
			}
			get {
				return level;
			}
		}
		/// <summary>The operator lets the program go on although the features are not complete.</summary>
		public bool IsOverridden { get; set; }
		public bool IsLevelValid {
			get {
				// Only a level above the looked-up threshold goes on to the descriptor check. A
				// level at or below it returns the fixed table result at 108216.
				if (level > ConstantTable.ValueLookup(108196)) {
					if (snapshot.Cyan) {
						// This getter has a side effect: when Cyan is set, it calls
						// snapshot.Validate with a kind from the table and discards the result.
						snapshot.Validate((FeedbackCommands.FlagSnapshot.FeatureKind)ConstantTable.EnumLookup(108200));
					}
					// Both sides are compared as long, so the int level and the uint code compare
					// exactly. For example, a level of -1 never equals a code of 4294967295.
					if (level == (long) DescriptorCode) {
						return (snapshot.Cyan ? 1 : 0) == ConstantTable.ValueLookup(108208);
					}
					return ConstantTable.ValueLookup(108212) != 0;
				}
				return ConstantTable.ValueLookup(108216) != 0;
			}
		}
		public bool IsComplete {
			get {
				// The non-short-circuit & evaluates every check, so each one reads the snapshot
				// and the table even after c is already false.
				bool c = (IsExtendedSetComplete ? 1 : 0) == ConstantTable.ValueLookup(108220);
				c = (IsBaseSetComplete ? 1 : 0) == ConstantTable.ValueLookup(108224) & c;
				c = IsCrimson & c;
				// The conditional binds loosest, so this reads as IsNovember ? table value :
				// (Yellowish comparison ? 1 : 0). When November is set, the raw table integer is
				// ANDed bitwise with c as 0 or 1, so only its lowest bit matters.
				c = ((IsNovember ? ConstantTable.ValueLookup(108232) : (IsYellowish ? 1 : 0) == ConstantTable.ValueLookup(108228) ? 1 : 0) & (c ? 1 : 0)) != 0;
				return (c ? 1 : 0) == ConstantTable.ValueLookup(108236);
			}
		}
		public bool IsBaseSetComplete {
			get {
				// The seed comes from the table, and each listed check then narrows it. The final
				// comparison with the entry at 108244 can keep the combined result or invert it.
				bool c = ConstantTable.ValueLookup(108240) != 0;
				c = IsCharlie & c;
				c = IsDelta & c;
				c = IsEcho & c;
				c = IsFoxtrot & c;
				c = IsGolf & c;
				c = IsHotel & c;
				c = IsJuliet & c;
				c = IsKilo & c;
				c = IsLima & c;
				c = IsMike & c;
				return (c ? 1 : 0) == ConstantTable.ValueLookup(108244);
			}
		}
		public bool IsExtendedSetComplete {
			get {
				// Folds the same seed-and-AND pattern over a larger list of checks. India,
				// November, Xray and Ruby are not part of this list.
				bool c = ConstantTable.ValueLookup(108248) != 0;
				c = IsAlpha & c;
				c = IsBravo & c;
				c = IsOscar & c;
				c = IsPapa & c;
				c = IsQuebec & c;
				c = IsRomeo & c;
				c = IsSierra & c;
				c = IsTango & c;
				c = IsUniform & c;
				c = IsVictor & c;
				c = IsWhiskey & c;
				c = IsYankee & c;
				c = IsZulu & c;
				c = IsAmber & c;
				c = IsAzure & c;
				c = IsBronze & c;
				c = IsCoral & c;
				c = IsCyan & c;
				c = IsGarnet & c;
				c = IsGold & c;
				c = IsIndigo & c;
				c = IsIvory & c;
				c = IsJade & c;
				c = IsLavender & c;
				c = IsLemon & c;
				c = IsLilac & c;
				c = IsMagenta & c;
				c = IsMaroon & c;
				c = IsNavy & c;
				c = IsOchre & c;
				c = IsOlive & c;
				c = IsOrange & c;
				c = IsPeach & c;
				c = IsPearl & c;
				c = IsPlum & c;
				c = IsRust & c;
				return (c ? 1 : 0) == ConstantTable.ValueLookup(108252);
			}
		}
		public bool IsFullSetComplete {
			get {
				bool c = ConstantTable.ValueLookup(108256) != 0;
				c = IsAlpha & c;
				c = IsBravo & c;
				// Same list as IsExtendedSetComplete, plus the November/Yellowish step also used
				// in IsComplete, applied after Alpha and Bravo.
				c = ((IsNovember ? ConstantTable.ValueLookup(108264) : (IsYellowish ? 1 : 0) == ConstantTable.ValueLookup(108260) ? 1 : 0) & (c ? 1 : 0)) != 0;
				c = IsOscar & c;
				c = IsPapa & c;
				c = IsQuebec & c;
				c = IsRomeo & c;
				c = IsSierra & c;
				c = IsTango & c;
				c = IsUniform & c;
				c = IsVictor & c;
				c = IsWhiskey & c;
				c = IsYankee & c;
				c = IsZulu & c;
				c = IsAmber & c;
				c = IsAzure & c;
				c = IsBronze & c;
				c = IsCoral & c;
				c = IsCyan & c;
				c = IsGarnet & c;
				c = IsGold & c;
				c = IsIndigo & c;
				c = IsIvory & c;
				c = IsJade & c;
				c = IsLavender & c;
				c = IsLemon & c;
				c = IsLilac & c;
				c = IsMagenta & c;
				c = IsMaroon & c;
				c = IsNavy & c;
				c = IsOchre & c;
				c = IsOlive & c;
				c = IsOrange & c;
				c = IsPeach & c;
				c = IsPearl & c;
				c = IsPlum & c;
				c = IsRust & c;
				return (c ? 1 : 0) == ConstantTable.ValueLookup(108268);
			}
		}
	}
}
