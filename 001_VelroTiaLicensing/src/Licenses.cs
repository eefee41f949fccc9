/*
 * Gates features behind per-feature license checks and runs protected tool code under one shared
 * license-failure handler. Each feature has a public CheckFor...License method that forwards to a
 * non-inlined ...WithoutProxy twin. That twin hands a fixed pair of identifier strings and an
 * empty argument list to the Slps execution service. Callers wrap their work in
 * LaunchProtectedTool, LaunchProtectedToolFunction or IsSpLicenceValid, which first run
 * VerifyStores against the SpAgent configuration and distributed store and then invoke the
 * delegate. A NotLicensedException or LicenseProxyException escaping the delegate becomes a single
 * "no license" message box instead of a thrown exception. The class has no fields, so nothing is
 * cached between calls, and each check call goes to the execution service again.
 */
using System;
using System.Collections.Generic;
using SP = Sp.Agent;
using System.Windows.Forms;
using VelroTia.Revit.Extentions.Utilities;
using Ac.Gui.Forms;
using System.Runtime.CompilerServices;

namespace VelroTia.Licensing
{
  /// <summary>
  /// Static and without fields, so every method can be called from anywhere with no setup. There
  /// are 86 feature check pairs, all built the same way, followed by the three launch helpers and
  /// VerifyStores. The only call order the code imposes is inside the helpers, where VerifyStores
  /// runs before the delegate.
  /// </summary>
  public static class Licenses
  {
    /// <summary>
    /// Public entry point for one feature. It adds nothing but the call, so the checking body
    /// always runs in its own ...WithoutProxy frame below whatever invoked this method. The return
    /// type is void, so the outcome can only show as an exception. That is why the launch helpers
    /// judge success by catching exceptions rather than by reading a value.
    /// </summary>
    public static void CheckForCncExporterLicense() => Licenses.CheckForCncExporterLicenseWithoutProxy();

    /// <summary>
    /// NoInlining tells the JIT to keep this as a real method call, so its body is never merged
    /// into the public wrapper above. Every ...WithoutProxy method in this class carries the same
    /// attribute.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForCncExporterLicenseWithoutProxy()
    {
      // The target is invoked with no arguments, so a fresh zero-length array is passed rather
      // than null. A new array is built on every call.
      object[] args = new object[0];
      // A null instance argument makes this a call with no target object. The first string is this
      // method's own identifier. The second string is the same in every check method of this
      // class. Both go to ExecutionServices unchanged, and the two trailing arguments are left
      // null. Nothing in this method catches, so any exception raised by the service reaches the
      // caller as is.
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "037F329DB5A3458EAD81AC04A04B2DC6", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// Same forwarding shape as the others, but the twin below is private. This wrapper is
    /// therefore the only route by which code outside Licenses can run this particular check.
    /// </summary>
    public static void CheckForCncMetalExporterLicense() => Licenses.CheckForCncMetalExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void CheckForCncMetalExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "4CC8E41535EE4799A0C5A63D09C06BCA", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// This exporter check is separate from CheckForHundeggerBvx2PanelingExporterLicense further
    /// down, which has its own pair and identifier. Passing this check runs none of that one's
    /// code.
    /// </summary>
    public static void CheckForHundeggerBvxExporterLicense() => Licenses.CheckForHundeggerBvxExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "3DCA23A671A841AF97CE069392898B03", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The Pro check here and CheckForCutOpeningFreeLicense further down are two separate pairs
    /// with different first identifiers. Neither calls the other, so a caller has to pick the check
    /// that matches the feature it is about to run.
    /// </summary>
    public static void CheckForCutOpeningProLicense() => Licenses.CheckForCutOpeningProLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForCutOpeningProLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "3DCF106A85D74C558E8CCD5C2ADE7D71", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// Every pair follows the same two-method shape, and only the first identifier string and the
    /// names change. Adding a feature therefore means copying a pair, giving it its own first
    /// identifier, keeping the shared second string, and marking the twin NoInlining.
    /// </summary>
    public static void CheckForExcel2RLicense() => Licenses.CheckForExcel2RLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForExcel2RLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "713F7B7DC38148B08619CAA28A265B17", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForFabWindowLicense() => Licenses.CheckForFabWindowLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForFabWindowLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "AB0E52F03A3B49FA9073373B090E3BEF", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The Smart... checks are all independent calls, and none is composed from another. A tool
    /// that needs two features must call two checks, and the first one that throws stops the rest.
    /// </summary>
    public static void CheckForSmartWindowLicense() => Licenses.CheckForSmartWindowLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartWindowLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "59B85DB47DF54738B18BC6E76B5CA8E1", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartAssembliesLicense() => Licenses.CheckForSmartAssembliesLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartAssembliesLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "F1207FB2E4D44200824E26B5286BD4CA", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartHelpLicense() => Licenses.CheckForSmartHelpLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartHelpLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "FF5863EDC27D4D14AF929A3565AD98BB", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// This is the plain SmartBrowser check. The Free, Power, Pro and Simple variants near the end
    /// of the list are four more independent pairs, which makes five separate SmartBrowser checks
    /// with five different identifiers.
    /// </summary>
    public static void CheckForSmartBrowserLicense() => Licenses.CheckForSmartBrowserLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "A5434E0445F74F04A66AF204890D7942", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForBimTreeLicense() => Licenses.CheckForBimTreeLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForBimTreeLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2569A9D4B753446B8E038B74BB3052A0", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The floor panel layout check and the roof panel layout check further down are unrelated
    /// pairs. A license passing one of them is not consulted by the other in this code.
    /// </summary>
    public static void CheckForFloorPanelLayoutLicense() => Licenses.CheckForFloorPanelLayoutLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "47100CF76D154DC9AD28C1DC42A7814E", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForPanelPackerLicense() => Licenses.CheckForPanelPackerLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForPanelPackerLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "97746CCFDEE64999A3ACF59A0C5A9433", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForBeamReinforcementLicense() => Licenses.CheckForBeamReinforcementLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForBeamReinforcementLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "378E0824FC6146018CBE11025AB4FD7B", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForBuildingEnergyLicense() => Licenses.CheckForBuildingEnergyLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForBuildingEnergyLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "91CD609F962E4D78AF9BA909AFE59162", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWoodFramingCltLicense() => Licenses.CheckForWoodFramingCltLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWoodFramingCltLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "DA16524CB5334BF0B238B5D7B98F05B1", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForColumnReinforcementLicense() => Licenses.CheckForColumnReinforcementLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForColumnReinforcementLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "58FA5475669B4EBA9707958260404832", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartDocumentationLicense() => Licenses.CheckForSmartDocumentationLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartDocumentationLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "7CF9F74112EC467791B1D094653FE6E6", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForDynamicLegendLicense() => Licenses.CheckForDynamicLegendLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForDynamicLegendLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2BE6C4A8055E49A7947360C531BFDFF8", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// This is the plain Floor check. The M, C, Lt and Sip variants further down are separate
    /// pairs, so calling this method runs none of their checks, and calling any of them runs none
    /// of this one.
    /// </summary>
    public static void CheckForFloorLicense() => Licenses.CheckForFloorLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForFloorLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "66D22D09B9234EF388A6EB817F96C1B4", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForInsertElementsLicense() => Licenses.CheckForInsertElementsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForInsertElementsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "F47576CBD3D341D69DFC94270FA2A9A4", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRasManagerLicense() => Licenses.CheckForRasManagerLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRasManagerLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "34F3ABE3127D497DADEA0C1D1640C49F", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// This is the plain Roof check. RoofM, RoofMSandwichPanels, RoofSip and RoofPanelLayout each
    /// have their own pair, and none of them forwards here.
    /// </summary>
    public static void CheckForRoofLicense() => Licenses.CheckForRoofLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRoofLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6DE29DDA76234903A70724C21ED0BB45", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartConnectionsLicense() => Licenses.CheckForSmartConnectionsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartConnectionsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6FA71073594A42A29E734A228CADEF3C", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartDiffusersLicense() => Licenses.CheckForSmartDiffusersLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartDiffusersLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "401A38C184FC479FB484E661A72C5DD5", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartDimensionsLicense() => Licenses.CheckForSmartDimensionsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartDimensionsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2A7FB3CB1D0D46BD9932663E475984EB", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartFloorsLicense() => Licenses.CheckForSmartFloorsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartFloorsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "AC17288510BD43D2BFDDC351F21B5A8C", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// SmartHangers here and CheckForMepHangersNewLicense further down are distinct pairs with
    /// distinct identifiers. Replacing one call with the other changes which license is checked.
    /// </summary>
    public static void CheckForSmartHangersLicense() => Licenses.CheckForSmartHangersLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartHangersLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "01558AC588AA405DAF22EFEEDE4C3E82", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartSelectLicense() => Licenses.CheckForSmartSelectLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartSelectLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "CA72940DAD3648DBA8C20348C977B8C0", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartSheetsLicense() => Licenses.CheckForSmartSheetsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartSheetsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D58CAB7738DA4BBDB3E79C05F3FD489B", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartSprinklersLicense() => Licenses.CheckForSmartSprinklersLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartSprinklersLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "00BF368BE93643C6BBCE46C00C51A74A", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// CheckForSmartViewsLicense and CheckForSmartviewsSipLicense further down differ in casing as
    /// well as suffix. They are different methods with different identifiers, so the exact name
    /// matters when calling them.
    /// </summary>
    public static void CheckForSmartViewsLicense() => Licenses.CheckForSmartViewsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartViewsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "5BE181D67FB1485AAF9F54910A642375", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartWallsLicense() => Licenses.CheckForSmartWallsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartWallsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "501F96A0AD0047D79D71CD8ABCE5CDF4", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSortCopeLicense() => Licenses.CheckForSortCopeLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSortCopeLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D45AEACC7F9E481CBB891191F540A4ED", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSortMarkLicense() => Licenses.CheckForSortMarkLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSortMarkLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "17924EB2ECE34E0AADDFE9E75D110094", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForUValueLicense() => Licenses.CheckForUValueLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForUValueLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "ECEBDE4979E946F481CAC6A451625523", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// This is the plain Wall check. The later variants WallM, WallLt, WallMRockzero,
    /// WallMSandwichPanels, WallSip, WallOak, WallMCurtainWalls and WallMVentilated are eight more
    /// independent pairs.
    /// </summary>
    public static void CheckForWallLicense() => Licenses.CheckForWallLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "9E3078F8024E4DCFA7350A4F5A8140AA", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallReinforcementLicense() => Licenses.CheckForWallReinforcementLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallReinforcementLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "F4EB300B23A84744A0D79772D0A7F710", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRoofPanelLayoutLicense() => Licenses.CheckForRoofPanelLayoutLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "FD4E48344FD34F9A847214705F3DD27D", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRHeatingLicense() => Licenses.CheckForRHeatingLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRHeatingLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B8C751BEB96D43E19A858D83862D7361", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForHundeggerBvx2PanelingExporterLicense() => Licenses.CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "903FB79D7EE349C49469CB2F3E97348B", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// CheckForRandekExporterLicense and CheckForRandekCdt4ExporterLicense further down are
    /// separate checks. Each exporter path has to call the one matching its own output.
    /// </summary>
    public static void CheckForRandekExporterLicense() => Licenses.CheckForRandekExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRandekExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "69E7EE6EE84D4BD59C518625703A2CD9", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The five Weinmann exporter checks from here (Btlx, Btl, BtlClt, Wup, WupMetal) each pass a
    /// different first identifier. None delegates to another, even where the names overlap.
    /// </summary>
    public static void CheckForWeinmannBtlxExporterLicense() => Licenses.CheckForWeinmannBtlxExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "C032C74D36DB41958146E6588299EA18", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWeinmannBtlExporterLicense() => Licenses.CheckForWeinmannBtlExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6833C819D8AA464582250DFF9D1112A3", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWeinmannBtlCltExporterLicense() => Licenses.CheckForWeinmannBtlCltExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "E83B2A1F6DA1487485A137A5C10E0D6F", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWeinmannWupExporterLicense() => Licenses.CheckForWeinmannWupExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "F032AFD92E0E4518B17F914B1CA539B9", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWeinmannWupMetalExporterLicense() => Licenses.CheckForWeinmannWupMetalExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "97C16D745E5D470C8F5BF0B0F58289D4", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRandekCdt4ExporterLicense() => Licenses.CheckForRandekCdt4ExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2D62D2A061374D768F2B5813DDD19A48", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The Easyframe check and the Ezx variant directly below are two separate pairs with their own
    /// identifiers.
    /// </summary>
    public static void CheckForEasyframeExporterLicense() => Licenses.CheckForEasyframeExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForEasyframeExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "9A7E1CE1624A45E8BCFEB33BCC6F1548", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForEasyframeEzxExporterLicense() => Licenses.CheckForEasyframeEzxExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "09285EEAF28840B1AB70EF284D9AA561", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSpidaSsfExporterLicense() => Licenses.CheckForSpidaSsfExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "3ABF01EF23EC4FFEA1C0302E424FB81B", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForIn4HornetSawLicense() => Licenses.CheckForIn4HornetSawLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForIn4HornetSawLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "3D7BF4A7015C4FCB819A87C355169995", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForMitekEhxExporterLicense() => Licenses.CheckForMitekEhxExporterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForMitekEhxExporterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "E86AAC022EE341EC8FA35AC305BE0C59", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForPostBeamFramingLicense() => Licenses.CheckForPostBeamFramingLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForPostBeamFramingLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "374A9E95982240AB9A21A254EB505314", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// This is the free counterpart of the Pro cut-opening check near the top. Like every pair here
    /// it throws or returns on its own, with no fallback to the other tier.
    /// </summary>
    public static void CheckForCutOpeningFreeLicense() => Licenses.CheckForCutOpeningFreeLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForCutOpeningFreeLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "040A065FE77C4735A6B5F4B4E248C4B0", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForFloorMLicense() => Licenses.CheckForFloorMLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForFloorMLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "F0CDBB6D0437457AAB0F65A40DA9A4CC", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForFloorCLicense() => Licenses.CheckForFloorCLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForFloorCLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "7CC88BBBA5704CAEA47D074C825AB990", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForFloorLtLicense() => Licenses.CheckForFloorLtLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForFloorLtLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B205BB3BA1C74DF1A20A460D3B6734CA", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForFloorSipLicense() => Licenses.CheckForFloorSipLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForFloorSipLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "FE54B27FE9E1464988231C2AD0858464", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRoofMLicense() => Licenses.CheckForRoofMLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRoofMLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "058F2BDCB56843CFAE01DCACD315BE5F", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRoofMSandwichPanelsLicense() => Licenses.CheckForRoofMSandwichPanelsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "4082CAB9FED340958257902FC954FCA6", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRoofSipLicense() => Licenses.CheckForRoofSipLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRoofSipLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "4D9A6B7F6A254C59ADCF56611DC76E26", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The first of the four SmartBrowser tier checks (Free, Power, Pro, Simple) that sit next to
    /// each other. Each is a standalone call to the service.
    /// </summary>
    public static void CheckForSmartBrowserFreeLicense() => Licenses.CheckForSmartBrowserFreeLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "7A20B061B917428EB1207221BF9DDC54", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartBrowserPowerLicense() => Licenses.CheckForSmartBrowserPowerLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "99884CD3564F4C11A4B9E8326BA2FF01", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartBrowserProLicense() => Licenses.CheckForSmartBrowserProLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserProLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2EBE86B8E6BC4EE1946C94E252CBC39C", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartBrowserSimpleLicense() => Licenses.CheckForSmartBrowserSimpleLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "CB9E87A390954B9FB41425B9E6F0105D", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForLibraryManagerLicense() => Licenses.CheckForLibraryManagerLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForLibraryManagerLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "7C8849643D68411CB825B2103482C4A7", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForMepHangersNewLicense() => Licenses.CheckForMepHangersNewLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForMepHangersNewLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "510FAAECCFB54EA2A8026D37F0E63C54", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartviewsSipLicense() => Licenses.CheckForSmartviewsSipLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartviewsSipLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "3EA8EC897C96459A8D7E74A5D46A3173", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallMLicense() => Licenses.CheckForWallMLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallMLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "662EF84AFB0E426BBFF63ECFE80DF02C", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallLtLicense() => Licenses.CheckForWallLtLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallLtLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "0E96754A922D4CC88B01B4327846472C", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallMRockzeroLicense() => Licenses.CheckForWallMRockzeroLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallMRockzeroLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "58BEE8A251CB4D3BA5EE1D4152B88DF1", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallMSandwichPanelsLicense() => Licenses.CheckForWallMSandwichPanelsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "87D5325674FD48F7A4F8BB9C21A26E87", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallSipLicense() => Licenses.CheckForWallSipLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallSipLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "0D73EC3D730B4F5B88117D7D7449236D", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallOakLicense() => Licenses.CheckForWallOakLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallOakLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D23A6EA6D1BA476B8C3AD9B082C618BD", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallMCurtainWallsLicense() => Licenses.CheckForWallMCurtainWallsLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B3D2A7D5A1D243D5901FFC7F53FDF329", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForWallMVentilatedLicense() => Licenses.CheckForWallMVentilatedLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForWallMVentilatedLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "8B235B40992740FA9710159549305C74", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The three truss checks (Rt, M, Lt) are independent pairs. There is no plain
    /// CheckForTrussLicense in this class.
    /// </summary>
    public static void CheckForTrussRtLicense() => Licenses.CheckForTrussRtLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForTrussRtLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "659C74BD52B94469B429FAFA051AC0F1", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForTrussMLicense() => Licenses.CheckForTrussMLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForTrussMLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "8EA40C87B05D4159A7605BE86D2B3F4E", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForTrussLtLicense() => Licenses.CheckForTrussLtLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForTrussLtLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "53BC4D8A1BCF4BA8B931525ACE42CABA", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// The plain rafter check. CheckForRafterMLicense directly below is a separate pair with its
    /// own identifier.
    /// </summary>
    public static void CheckForRafterLicense() => Licenses.CheckForRafterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRafterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "9518C437D07B44EAB325253A899BBDA2", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForRafterMLicense() => Licenses.CheckForRafterMLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForRafterMLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B93432BBC6824EF8B82F6B363CB9EC27", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartCodeLicense() => Licenses.CheckForSmartCodeLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartCodeLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "40BC353E9CB242A6B4780C3FE507BD65", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartCoordinatesLicense() => Licenses.CheckForSmartCoordinatesLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartCoordinatesLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B82D1F4720A74AB7943BF9C7D43D3657", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    public static void CheckForSmartFilterLicense() => Licenses.CheckForSmartFilterLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartFilterLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D053553A2EC84CB08E62C93A6E9F9831", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// Last feature pair. The launch helpers below never call any of these checks themselves; they
    /// only run the delegate they are given.
    /// </summary>
    public static void CheckForSmartReviewLicense() => Licenses.CheckForSmartReviewLicenseWithoutProxy();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckForSmartReviewLicenseWithoutProxy()
    {
      object[] args = new object[0];
      Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "C627E81785FB455CB1363048323671F1", "04A499278DB6464B87250B669DF6D7FE", args, (Type[]) null, (Type[]) null);
    }

    /// <summary>
    /// Runs startMethod as a protected tool and catches every exception thrown inside its try
    /// block. A null startMethod returns at once, with no message and without touching the license
    /// stores. This helper calls no CheckFor...License method itself, so any license check has to
    /// happen inside startMethod.
    /// </summary>
    public static void LaunchProtectedTool(Action startMethod)
    {
      try
      {
        if (startMethod == null)
          return;
        // VerifyStores must come before the delegate. Moving it after startMethod would let checks
        // inside the delegate reach the service before the stores are initialized. VerifyStores
        // discards its own failures, so a store problem never stops startMethod from running here.
        Licenses.VerifyStores();
        startMethod();
      }
      catch (Exception ex) when (ex is SP.Execution.NotLicensedException || ex is Licenses.LicenseProxyException)
      {
        // Reached when the filter matches either license exception type. The filter is evaluated
        // before the generic catch below, so these two types never reach ExceptionHandler. The
        // message text is fixed and does not say which feature failed.
        MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
      }
      catch (Exception ex)
      {
        // Every other exception is shown through ExceptionHandler and then dropped. This includes
        // ordinary failures in the tool's own work after a check has passed. The caller then
        // resumes as if the call had returned normally.
        ExceptionHandler.Show(ex);
      }
    }

    /// <summary>
    /// Variant that reports whether startMethod ran to completion. Null gives false. A license
    /// exception shows the message and gives false. Any other exception is shown and gives false. A
    /// normal return gives true, even when startMethod itself returns false, because its bool
    /// result is not read.
    /// </summary>
    public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
    {
      try
      {
        if (startMethod == null)
          return false;
        Licenses.VerifyStores();
        // The value returned by startMethod is discarded; only the absence of an exception counts
        // as success.
        startMethod();
        return true;
      }
      catch (Exception ex) when (ex is SP.Execution.NotLicensedException || ex is Licenses.LicenseProxyException)
      {
        MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
      }
      catch (Exception ex)
      {
        ExceptionHandler.Show(ex);
      }
      // Shared exit for both catch blocks. On every path that does not throw, the try block has
      // already returned before this line.
      return false;
    }

    /// <summary>
    /// Runs checkLicence and reports the result as a bool. Any CheckFor...License method fits here
    /// as a method group, since each matches Action. It returns true when checkLicence completes
    /// and false when it is null or a license exception is caught. Unlike the launch helpers it has
    /// no general catch, so any other exception propagates to the caller.
    /// </summary>
    public static bool IsSpLicenceValid(Action checkLicence)
    {
      try
      {
        // Null gives false before VerifyStores runs, so the stores are left untouched in that
        // case.
        if (checkLicence == null)
          return false;
        Licenses.VerifyStores();
        checkLicence();
        return true;
      }
      catch (Exception ex) when (ex is SP.Execution.NotLicensedException || ex is Licenses.LicenseProxyException)
      {
        // Each false result caused by a license exception comes with this message box, so calling
        // this method from non-UI code still produces a dialog.
        MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
      }
      return false;
    }

    /// <summary>
    /// Prepares the licensing agent before a check. VerifyStoresInitialized runs first, then
    /// Distributed.Acquire. Both calls sit in one try, so if the first one throws, Acquire is never
    /// reached.
    /// </summary>
    private static void VerifyStores()
    {
      // The empty catch below discards every exception from either call, so VerifyStores always
      // returns normally and its callers always go on to run their delegate. Any effect of a
      // failure here can only surface through the delegate that runs next.
      try
      {
        SP.SpAgent.Configuration.VerifyStoresInitialized();
        // The selector passed to Acquire ignores the array of string sets it receives, since its
        // parameter is the discard name. It returns a zero-length string array cast to
        // IEnumerable<string>, so the same empty result is produced on every call.
        SP.SpAgent.Distributed.Acquire((Func<ISet<string>[], IEnumerable<string>>) (_ => (IEnumerable<string>) new string[0]));
      }
      catch
      {
      }
    }

    /// <summary>
    /// Private and nested, so only code inside Licenses can construct or throw it. It appears
    /// beside NotLicensedException in all three catch filters, so throwing it from a check is
    /// reported exactly like a missing license.
    /// </summary>
    private class LicenseProxyException : Exception
    {
      /// <summary>
      /// The constructor takes no parameters and passes no message, so Message holds the default
      /// text from Exception. The helpers never read it; they show their own fixed message instead.
      /// </summary>
      public LicenseProxyException()
      {
      }
    }
  }
}
