namespace DataLogger
{
	/// <summary>
	/// A channel whose traffic the logger shows: the bytes received and sent, its errors and its end.
	/// </summary>
	public interface IDataSource
	{
		delegate void DataReceivedHandler(object sender, byte[] data);
		delegate void DataSentHandler(object sender, byte[] data);
		delegate void ErrorHandler(object sender, App.Interop.ChannelBase.EventCode code);
		delegate void DisconnectedHandler(object sender);

		event DataReceivedHandler DataReceived;
		event DataSentHandler DataSent;
		event ErrorHandler ErrorOccurred;
		event DisconnectedHandler Disconnected;
	}

	/// <summary>
	/// A source on another host, whose traffic is relayed to the logger; the same events as <see cref="IDataSource"/>.
	/// </summary>
	public interface IRelaySource : IDataSource
	{
	}
}
