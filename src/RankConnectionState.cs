/// <summary>
/// Three connection states whose values run from 0 to 2.
/// </summary>
public enum RankConnectionState
{
	Connecting,
	Connected,
	Disconnected
};
