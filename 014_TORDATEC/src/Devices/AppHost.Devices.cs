namespace App
{
	/// <summary>The bench units AppHost gives the program (stand-ins in stubs/TordatecBench.cs).</summary>
	public sealed partial class AppHost
	{
		public CtrlBoardUnit CtrlBoards { get; } = new CtrlBoardUnit();
		public DeviceUnit Devices { get; } = new DeviceUnit();
		public HardwareUnit Hardware { get; } = new HardwareUnit();
		public InspectionUnit Inspection { get; } = new InspectionUnit();
		public StationUnit Station { get; } = new StationUnit();
		public MachineUnit Machine { get; } = new MachineUnit();
		public CommunicationUnit Communication { get; } = new CommunicationUnit();
	}
}
