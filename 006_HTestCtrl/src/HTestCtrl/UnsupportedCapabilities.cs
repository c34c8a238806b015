using System;
using System.ComponentModel;

namespace App.Testing
{
/// <summary>
/// Every navigation override throws NotSupportedException, with a message read from StringTable at
/// a fixed offset. The overrides are hidden from editor completion.
/// </summary>
public sealed class UnsupportedCapabilities : TestPlanRunner
{
	public UnsupportedCapabilities()
	{
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override bool StartStep()
	{
		throw new NotSupportedException(StringTable.ReadString(188));
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override bool NextStep()
	{
		throw new NotSupportedException(StringTable.ReadString(287));
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override bool PreviousStep()
	{
		throw new NotSupportedException(StringTable.ReadString(388));
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override bool GoToLastStep()
	{
		throw new NotSupportedException(StringTable.ReadString(497));
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override bool GoToStep(int index)
	{
		throw new NotSupportedException(StringTable.ReadString(598));
	}
}
}
