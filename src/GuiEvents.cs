/// <summary>
/// Handler of a GuiButton's onClick: the button pressed and its tag.
/// </summary>
public delegate void EventButtonOnClick(GuiButton sender, object tag);

public delegate void EventItem();
public delegate void EventItemOnChanged(GuiItem sender, int value);
public delegate void EventItemOnChecked(GuiItem sender, bool value);
