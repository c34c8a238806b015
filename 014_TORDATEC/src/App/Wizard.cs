/*
 * Static driver that holds one shared session and the current step; MoveNext and ResetStep swap in
 * whatever the current step returns. The nested Session picks a dialog backend and matching
 * controller, publishes that controller to the app-wide session, and subscribes to its error, stop
 * and alarm events, all of which reset the wizard. TryExecute connects using text built from
 * settings or helper values, and Close ends the connection.
 */
using System;
using System.Text.RegularExpressions;

namespace App
{
	public static class Wizard
	{
		public sealed class Session
		{
			private int progress;

			private bool connected;

			private IDialogBackend backend;

			private DeviceController controller;

			private bool startRequested;

			/// <summary>
			/// Set only in the constructor, and chooses which connection path TryExecute takes.
			/// </summary>
			private bool useAlternateBackend;

			public bool IsConnected
			{
				get
				{
					return connected;
				}
			}

			public bool StartRequested
			{
				get
				{
					return startRequested;
				}
				set
				{
					startRequested = value;
				}
			}

			/// <summary>
			/// Read from the constant table on each access, not stored; the two limits below work
			/// the same way.
			/// </summary>
			public int DefaultCount
			{
				get
				{
					return ConstantTable.ValueLookup(110488);
				}
			}

			public int Progress
			{
				get
				{
					return progress;
				}
				set
				{
					progress = value;
				}
			}

			public double DefaultLowerLimit
			{
				get
				{
					return ConstantTable.LabelLookup(110492);
				}
			}

			public double DefaultUpperLimit
			{
				get
				{
					return ConstantTable.LabelLookup(110500);
				}
			}

			public DeviceController Controller
			{
				get
				{
					return controller;
				}
			}

			/// <summary>
			/// The default backend and controller are built first and replaced only when the
			/// alternate backend reports itself available for the NovaHolder.Call value, so
			/// controller is never null afterwards.
			/// </summary>
			public Session()
			{
				connected = false;
				useAlternateBackend = false;
				backend = new DialogBackendImpl();
				controller = new DeviceController(backend);
				if (new AlternateDialogBackend().IsAvailable(NovaHolder.Call()))
				{
					backend = new AlternateDialogBackend();
					controller = new AlternateDeviceController(backend);
					useAlternateBackend = true;
				}
				// Handlers are attached only to the controller finally kept; the replaced default
				// controller gets none.
				App.Session.Current.ActiveController = controller;
				((DialogNotifier)controller).ErrorOccurred += Wizard.OnErrorOccurred;
				((DialogNotifier)controller).Stopped += Wizard.OnStopped;
				controller.AlarmRaised += Wizard.OnAlarmRaised;
			}

			public bool TryExecute()
			{
				// Cleared first, so an attempt that returns false or throws leaves the session
				// disconnected.
				connected = false;
				try
				{
					if (useAlternateBackend)
					{
						string text = AppSettings4.DriveIPAddress;
						long serialTimeout = AppSettings4.DriveNetPort;
						// When XenonRelay.Call returns true for the configured address and a fixed
						// string, that address text is replaced by another fixed string before
						// connecting.
						if (XenonRelay.Call(text, Strings.GetString(98696)))
						{
							text = Strings.GetString(98711);
						}
						connected = backend.TryExecute(serialTimeout, text);
					}
					else
					{
						ulong address = NovaHolder.Call();
						// Five parts: three numbers from WillowAnchor.Call, Marker18.Call and
						// InstanceHolder18.Call, with the same separator string between them;
						// values 1, 2 and 3 with separator S give 1S2S3.
						string[] parts = new string[5];
						uint value = WillowAnchor.Call();
						parts[0] = value.ToString();
						parts[1] = Strings.GetString(15076);
						value = Marker18.Call();
						parts[2] = value.ToString();
						parts[3] = Strings.GetString(15076);
						value = InstanceHolder18.Call();
						parts[4] = value.ToString();
						// The ulong address is cast to long; in the default unchecked context a
						// value above long.MaxValue wraps to a negative number.
						connected = backend.TryExecute((long)address, string.Concat(parts));
					}
				}
				catch (Exception)
				{
				}
				return connected;
			}

			/// <summary>
			/// Always ends disconnected, even when the backend's Close throws.
			/// </summary>
			public void Close()
			{
				try
				{
					if (backend != null)
					{
						backend.Close();
					}
				}
				catch (Exception)
				{
				}
				finally
				{
					connected = false;
				}
			}
		}

		/// <summary>
		/// Static initialisers run in textual order, so the session exists before the first
		/// WelcomeStep is built, and that step's constructor closes the new session at once.
		/// </summary>
		private static Session session = new Session();

		private static WizardStep currentStep = new WelcomeStep(session);

		public static DeviceController Controller
		{
			get
			{
				return session.Controller;
			}
		}

		public static bool StartRequested
		{
			set
			{
				session.StartRequested = value;
			}
		}

		public static bool IsConnected
		{
			get
			{
				return session.IsConnected;
			}
		}

		public static void Close()
		{
			session.Close();
		}

		private static void OnStopped(object sender)
		{
			Wizard.ResetStep();
		}

		private static void OnErrorOccurred(object sender, IDialogBackend.StateEventArgs e)
		{
			Wizard.ResetStep();
		}

		public static void MoveNext()
		{
			// Steps that return themselves leave the wizard where it is.
			Wizard.currentStep = Wizard.currentStep.MoveNext();
		}

		private static void ResetStep()
		{
			// Base steps return a fresh WelcomeStep, which closes the session, while WelcomeStep
			// keeps itself.
			Wizard.currentStep = Wizard.currentStep.ResetStep();
		}

		private static void OnAlarmRaised(object sender, DeviceController.AlarmEventArgs e)
		{
			// Starts the message with the alarm code between two fixed strings, then appends a
			// translated label chosen by kind; kinds not listed keep only that opening part.
			string item = InstanceHolder42.Call(Strings.GetString(22162), e.Code.ToString(), Strings.GetString(22183));
			switch (e.Kind)
			{
			case DeviceController.AlarmKind.Up:
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(22186)));
				break;
			case DeviceController.AlarmKind.Laser:
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(22215)));
				break;
			case DeviceController.AlarmKind.Out:
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(22315)));
				break;
			case DeviceController.AlarmKind.DAS_Path:
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(22260)));
				break;
			case DeviceController.AlarmKind.FoupDrive:
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(96014)));
				break;
			case DeviceController.AlarmKind.IndexerPos:
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(96053)));
				break;
			case DeviceController.AlarmKind.VacuumInit:
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(96092)));
				break;
			case DeviceController.AlarmKind.AlignSample:
			{
				item = Holder080.Call(item, Localizer.Translate(Strings.GetString(22366)));
				// A pattern from the string table is run on the alarm description. On a match, one
				// group has a configured leading and trailing character trimmed and is appended
				// after the separator.
				Match match = System.Text.RegularExpressions.Regex.Match(e.Description, Strings.GetString(22409));
				if (match.Success)
				{
					string text = match.Groups[ConstantTable.ValueLookup(105828)].Value;
					text = text.TrimStart(new char[1] { (char)ConstantTable.ValueLookup(105840) });
					text = text.TrimEnd(new char[1] { (char)ConstantTable.ValueLookup(105852) });
					item = InstanceHolder42.Call(item, Strings.GetString(22183), text);
				}
				break;
			}
			}
			// The same message object goes to both services, and only then is the wizard reset.
			ActionEventArgs alarmMessage = new ActionEventArgs(item, Localizer.Translate(Strings.GetString(22428)), null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(105856), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(105860));
			ServiceHolder110.Invoke(alarmMessage);
			ServiceHolder004.Invoke(alarmMessage);
			Wizard.ResetStep();
		}
	}
}
