	/// <summary>
	/// Two callback shapes: one with no arguments, one taking a CEvent.
	/// </summary>
	public delegate void EventHandlerFunction();
	public delegate void DataEventHandlerFunction(CEvent e);
