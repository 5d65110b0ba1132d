/*
 * Enums that name interface states: the window lifecycle, the main screens, the sub-pages of
 * options, warehouse, info and workshop, and the popup shapes.
 */
using UnityEngine;

public enum EWindowState
{
	Disabled,
	Show,
	Normal,
	Hide
}

public enum EGuiState
{
	Init,
	Logos,
	Loading,
	Main,
	Options,
	Workshop,
	Tasks,
	Orders,
    Statistics,
    ServiceInfo,
}

public enum EGuiOptionsState
{
	Main,
	Music,
	Parameters,
	Credits,
    Achievements,
    Highscore,
    Advertisement,
}

public enum EGuiWarehouse
{
    Main,
    Chassis,
    Engine,
    Wheel,
}

public enum EGuiInfoState
{
    Player,
    Workshop,
    Task,
    Achievement,
}

public enum EGuiWorkshopState
{
    Main,
    Coins,
    Building,
    Equipment,
    Licences,
    Office,
	Warehouse,
}



public enum EPopup
{
	Full,
	Horizontal,
	Vertical
}
