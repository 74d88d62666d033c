/*
 * Bundles the inputs for creating rebar: host, style, bar type, hook terminations and curve
 * geometry. Every public constructor chains to the private one, which resolves the host and builds
 * the termination data. Each public constructor then stores one curve shape: a single list, a list
 * of lists or a three-level list. The other two curve properties stay null unless they are set
 * later, so consumers must check which one is populated.
 */
using QuadeNix.ElementUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Collections.Generic;

namespace QuadeNix.Revit.ReinforcementTools.ReinforcementCreator.CommonTools;

public class RebarCreatorData
{
    public RebarStyle RebarStyle { get; set; }
    public RebarBarType RebarBarType { get; set; }
    /// <summary>
    /// Host has no setter, so the host resolved in the constructor cannot change afterward, unlike
    /// the other properties.
    /// </summary>
    public Element Host { get; }
    public List<Curve> Curve { get; set; }
    public List<List<Curve>> Curves { get; set; }
    public List<List<List<Curve>>> CurvesList { get; set; }
    public BarTerminationsData BarTerminationData { get; set; }

    private RebarCreatorData(
        Element host,
        RebarStyle rebarStyle,
        RebarBarType rebarBarType,
        RebarHookType startHook,
        RebarHookType endHook,
        RebarTerminationOrientation startHookOrientation,
        RebarTerminationOrientation endHookOrientation,
        double hookRotationAtStart = 0,
        double hookRotationAtEnd = 0)
    {
        // A Part is replaced by the element that GetParentHostObject returns, so Host and the
        // document used below come from that element rather than from the part.
        Host = host is Part ? host.GetParentHostObject() : host;
        // Host must be assigned before this line because its Document seeds the termination data.
        // A null hook type becomes ElementId.InvalidElementId, and both rotation angles default to
        // 0.
        BarTerminationData = new(Host.Document)
        {
            HookTypeIdAtStart = startHook != null ? startHook.Id : ElementId.InvalidElementId,
            HookTypeIdAtEnd = endHook != null ? endHook.Id : ElementId.InvalidElementId,
            TerminationOrientationAtStart = startHookOrientation,
            TerminationOrientationAtEnd = endHookOrientation,
            TerminationRotationAngleAtStart = hookRotationAtStart,
            TerminationRotationAngleAtEnd = hookRotationAtEnd
        };
        RebarStyle = rebarStyle;
        RebarBarType = rebarBarType;
    }

    /// <summary>
    /// Single-list form: only Curve is set, and Curves and CurvesList stay null.
    /// </summary>
    public RebarCreatorData(
        Element host,
        List<Curve> curve,
        RebarStyle rebarStyle,
        RebarBarType rebarBarType,
        RebarHookType startHook,
        RebarHookType endHook,
        RebarTerminationOrientation startHookOrientation,
        RebarTerminationOrientation endHookOrientation,
        double hookRotationAtStart = 0,
        double hookRotationAtEnd = 0) :
        this(
            host,
            rebarStyle,
            rebarBarType,
            startHook,
            endHook,
            startHookOrientation,
            endHookOrientation,
            hookRotationAtStart,
            hookRotationAtEnd)
    {
        Curve = curve;
    }

    /// <summary>
    /// Nested form, matching the grouped lists ListCombinator returns; only Curves is set.
    /// </summary>
    public RebarCreatorData(
        Element host,
        List<List<Curve>> curves,
        RebarStyle rebarStyle,
        RebarBarType rebarBarType,
        RebarHookType startHook,
        RebarHookType endHook,
        RebarTerminationOrientation startHookOrientation,
        RebarTerminationOrientation endHookOrientation,
        double hookRotationAtStart = 0,
        double hookRotationAtEnd = 0) :
        this(
            host,
            rebarStyle,
            rebarBarType,
            startHook,
            endHook,
            startHookOrientation,
            endHookOrientation,
            hookRotationAtStart,
            hookRotationAtEnd)
    {
        Curves = curves;
    }
    
    /// <summary>
    /// Three-level form: only CurvesList is set, and Curve and Curves stay null.
    /// </summary>
    public RebarCreatorData(
        Element host,
        List<List<List<Curve>>> curvesList,
        RebarStyle rebarStyle,
        RebarBarType rebarBarType,
        RebarHookType startHook,
        RebarHookType endHook,
        RebarTerminationOrientation startHookOrientation,
        RebarTerminationOrientation endHookOrientation,
        double hookRotationAtStart = 0,
        double hookRotationAtEnd = 0) :
        this(
            host,
            rebarStyle,
            rebarBarType,
            startHook,
            endHook,
            startHookOrientation,
            endHookOrientation,
            hookRotationAtStart,
            hookRotationAtEnd)
    {
        CurvesList = curvesList;
    }
}
