using System;

namespace App
{
	public sealed partial class SensorDevice : ConfigBase
	{
		public sealed partial class Channel
		{
			public bool Option1
			{
				set
				{
					int num = EmbeddedData.ReadInt32(11140);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11144);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11148);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option2
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11152)) > (ulong)(long)EmbeddedData.ReadInt32(11156);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11160);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11164);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11168);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option3
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11172)) > (ulong)(long)EmbeddedData.ReadInt32(11176);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11180);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11184);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11188);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option4
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11192)) > (ulong)(long)EmbeddedData.ReadInt32(11196);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11200);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11204);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11208);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option5
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11212)) > (ulong)(long)EmbeddedData.ReadInt32(11216);
				}
				set
				{
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)EmbeddedData.ReadInt32(11220), (SensorDevice.Channel.Flag)((!value) ? EmbeddedData.ReadInt32(11224) : EmbeddedData.ReadInt32(11228)));
				}
			}

			public bool Option6
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11232)) > (ulong)(long)EmbeddedData.ReadInt32(11236);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11240);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11244);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11248);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option7
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11252)) > (ulong)(long)EmbeddedData.ReadInt32(11256);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11260);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11264);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11268);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option8
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11272)) > (ulong)(long)EmbeddedData.ReadInt32(11276);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11280);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11284);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11288);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option9
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11292)) > (ulong)(long)EmbeddedData.ReadInt32(11296);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11300);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11304);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11308);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option10
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11312)) > (ulong)(long)EmbeddedData.ReadInt32(11316);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11320);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11324);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11328);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option11
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11332)) > (ulong)(long)EmbeddedData.ReadInt32(11336);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11340);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11344);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11348);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option12
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11352)) > (ulong)(long)EmbeddedData.ReadInt32(11356);
				}
				set
				{
					int num = EmbeddedData.ReadInt32(11360);
					int val;
					if (!value)
					{
						val = EmbeddedData.ReadInt32(11364);
					}
					else
					{
						val = EmbeddedData.ReadInt32(11368);
					}
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)num, (SensorDevice.Channel.Flag)val);
				}
			}

			public bool Option13
			{
				get
				{
					return (ulong)((long)this.bits & EmbeddedData.ReadInt32(11372)) > (ulong)(long)EmbeddedData.ReadInt32(11376);
				}
				set
				{
					bool flag = this.ApplyRange((SensorDevice.Channel.BitIndex)EmbeddedData.ReadInt32(11380), (SensorDevice.Channel.Flag)((!value) ? EmbeddedData.ReadInt32(11384) : EmbeddedData.ReadInt32(11388)));
				}
			}

			internal bool SetHashKey(string text)
			{
				int num = EmbeddedData.ReadInt32(11392);
				this.bits = this.owner.ParseULong(text, num);
				return EmbeddedData.ReadInt32(11396) != 0;
			}

			public SensorDevice.Channel.Flag[] Values
			{
				get
				{
					return this.values;
				}
			}

			public bool ApplyRange(SensorDevice.Channel.BitIndex index, SensorDevice.Channel.Flag flag)
			{
				bool result = EmbeddedData.ReadInt32(11400) != 0;
				string request;
				string response;
				int num;
				string[] array = default(string[]);
				if (this.hooks.Fourth.Contains((uint)index))
				{
					uint bitNumber;
					uint flagValue;
					uint rawIndex = (uint)index;
					string indexText = rawIndex.ToString();
					string prefixText = this.prefix;
					uint rawFlag = (uint)flag;
					request = string.Concat(indexText, prefixText, rawFlag.ToString());
					response = string.Empty;
					num = EmbeddedData.ReadInt32(11404);
					if (this.owner.TryReadCell(num, string.Concat(StringTable.GetString(5946), index.ToString(), StringTable.GetString(5999)), request, ref response))
					{
						if (ConfigBase.TrySplit(response, ref array) && array.Length == EmbeddedData.ReadInt32(11408))
						{
							bitNumber = this.owner.ParseUInt(array[EmbeddedData.ReadInt32(11412)], num);
							flagValue = this.owner.ParseUInt(array[EmbeddedData.ReadInt32(11416)], num);
							if (this.hooks.Fourth.Contains(bitNumber))
							{
								this.values[(uint)((int)bitNumber - EmbeddedData.ReadInt32(11420))] = (SensorDevice.Channel.Flag)flagValue;
								result = (EmbeddedData.ReadInt32(11424) != 0);
							}
						}
					}
				}
				return result;
			}

			public bool ApplyValue(SensorDevice.Channel.Flag flag)
			{
				bool result = EmbeddedData.ReadInt32(11428) != 0;
				string arg = StringTable.GetString(605);
				uint rawFlag = (uint)flag;
				string text = string.Concat(arg, this.prefix, rawFlag.ToString());
				string response = string.Empty;
				int num = EmbeddedData.ReadInt32(11432);
				string[] array = default(string[]);
				if (this.owner.TryReadCell(num, StringTable.GetString(6004), text, ref response) && ConfigBase.TrySplit(response, ref array) && array.Length == EmbeddedData.ReadInt32(11436))
				{
					uint slot = this.owner.ParseUInt(array[EmbeddedData.ReadInt32(11440)], num);
					uint flagValue = this.owner.ParseUInt(array[EmbeddedData.ReadInt32(11444)], num);
					for (uint i = (uint)EmbeddedData.ReadInt32(11448); i < this.count; i += (uint)EmbeddedData.ReadInt32(11452))
					{
						this.values[i] = (SensorDevice.Channel.Flag)flagValue;
					}
					result = (EmbeddedData.ReadInt32(11456) != 0);
				}
				return result;
			}

			public uint Version
			{
				get
				{
					return this.version;
				}
			}

			public SensorDevice.Channel.ErrorCode Mode
			{
				get
				{
					return this.mode;
				}
			}

			public bool TryLoadMode(uint slot, SensorDevice.Channel.ErrorCode code)
			{
				bool result = EmbeddedData.ReadInt32(11460) != 0;
				string response;
				int num;
				string[] array = default(string[]);
				if (this.hooks.First.Contains(slot) || slot == 0u)
				{
					string slotText = slot.ToString();
					string prefixText = this.prefix;
					uint rawCode = (uint)code;
					string request = string.Concat(slotText, prefixText, rawCode.ToString());
					response = string.Empty;
					num = EmbeddedData.ReadInt32(11464);
					if (this.owner.TryReadCell(num, StringTable.GetString(6051), request, ref response) && ConfigBase.TrySplit(response, ref array) && array.Length == EmbeddedData.ReadInt32(11468))
					{
						this.version = this.owner.ParseUInt(array[EmbeddedData.ReadInt32(11472)], num);
						this.mode = (SensorDevice.Channel.ErrorCode)this.owner.ParseUInt(array[EmbeddedData.ReadInt32(11476)], num);
						result = (EmbeddedData.ReadInt32(11480) != 0);
					}
				}
				return result;
			}

			public bool[] Flags
			{
				get
				{
					return this.flags;
				}
			}
		}
	}
}
