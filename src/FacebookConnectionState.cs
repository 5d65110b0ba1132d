/// <summary>
/// Connection progress of the Facebook login.
/// </summary>
public enum FacebookConnectionState
{
	Connecting,
	Connected,
	Disconnected
};
