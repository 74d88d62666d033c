/*
 * Holds three nested enums; the class itself has only an empty constructor.
 */
namespace QuadeNix.Revit.Extentions.VB;

internal class FormElementsBid
{
	public FormElementsBid()
	{
	}

	/// <summary>
	/// Members take implicit values from 0 in declaration order, so None is 0 and ExplodeWall is
	/// 26; inserting a member shifts every later value.
	/// </summary>
	internal enum ExitCodes
	{
		None,
		AdjustView,
		PickElement,
		Configuration,
		AnalyseAreas,
		ChooseCategory,
		Changed,
		AnalyseQuantities,
		ConfigureGrouping,
		InsertComponents,
		RoomNumbering,
		SpaceNumbering,
		SetAreaName,
		SetAreaNumber,
		BackToEnergy,
		CalculateThermalLossParameters,
		Loading,
		ReplaceWindowWithWindow,
		ReplaceCurtWallWithWindow,
		ReplaceDoorWithDoor,
		ModifyWindowAssembly,
		ModifyDoorAssembly,
		AddWindowToCurtainWall,
		ResizeAssemblyByWindow,
		ResizeWindowByAssembly,
		DataInit,
		ExplodeWall,
	}

	/// <summary>
	/// Private, so only code inside this class can name it.
	/// </summary>
	private enum ModificationModes
	{
		None,
		ChangeValues,
		ChangeMaterial,
		ChangeFamilyType,
		ChangeEnergyGroup,
	}

	public enum WorkMode
	{
		Normal,
		FromAnalyseEnergy,
		ModifyEnergy,
	}
}
