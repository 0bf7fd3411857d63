/*
 * Equation ribbon actors that hand a fixed numeric item id to OnRunGroupItem when run. The symbol,
 * fraction and script actors also map a control id string to a zero-based group index. The default
 * actor keeps the inherited index lookup.
 */
namespace Hword.Actor.Equation
{
internal class EquationDefaultUIActor : HwordSelectEditableActor
{
    protected override bool OnRun(Hnc.Controls.RunEventArgs args)
    {
        return OnRunGroupItem(args, 37133);
    }
}

internal class EquationSymbolUIActor : HwordSelectEditableActor
{
	protected override bool OnRun(Hnc.Controls.RunEventArgs args)
	{
		return OnRunGroupItem(args, 37134);
	}

	/// <summary>
	/// Maps each symbol category id to its position, 0 to 7, in the order checked. Any id not
	/// listed, null included, gets -1.
	/// </summary>
	protected override int OnGetGroupIndex(string id)
	{
		if (id == "IDC_BasicMath") return 0;
		else if (id == "IDC_GreekLetters") return 1;
		else if (id == "IDC_LetterLikeSymbols") return 2;
		else if (id == "IDC_Operator") return 3;
		else if (id == "IDC_Arrows") return 4;
		else if (id == "IDC_NagatedRelations") return 5;
		else if (id == "IDC_Script") return 6;
		else if (id == "IDC_Geometry") return 7;
		return -1;
	}
}

internal class EquationFractionUIActor : HwordSelectEditableActor
{
	protected override bool OnRun(Hnc.Controls.RunEventArgs args)
	{
		return OnRunGroupItem(args, 37135);
	}

	protected override int OnGetGroupIndex(string id)
	{
		if (id == "IDC_Fraction") return 0;
		else if (id == "IDC_CommonFraction") return 1;
		return -1;
	}
}

internal class EquationScriptUIActor : HwordSelectEditableActor
{
	protected override bool OnRun(Hnc.Controls.RunEventArgs args)
	{
		return OnRunGroupItem(args, 37136);
	}

	protected override int OnGetGroupIndex(string id)
	{
		if (id == "IDC_SubAndSuperscripts") return 0;
		else if (id == "IDC_CommonSubAndSuperscripts") return 1;
		return -1;
	}
}
}
