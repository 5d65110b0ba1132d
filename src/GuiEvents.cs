/// <summary>
/// Workshop's message button handlers have this shape.
/// </summary>
public delegate void EventButtonOnClick(GuiButton sender, object tag);

public delegate void EventItem();
public delegate void EventItemOnChanged(GuiItem sender, int value);
public delegate void EventItemOnChecked(GuiItem sender, bool value);
