// Stand-in for Office's shared interop types (Microsoft.Office.Core, office.dll): the ribbon
// interfaces that an add-in's ribbon implements or receives, and MsoTriState.
namespace Microsoft.Office.Core
{
    /// <summary>What Office asks an add-in's ribbon for: the ribbon XML of one ribbon ID.</summary>
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    /// <summary>The ribbon that Office hands to the customUI's onLoad callback.</summary>
    public interface IRibbonUI
    {
    }

    /// <summary>The ribbon control that Office hands to a callback.</summary>
    public interface IRibbonControl
    {
        string Id { get; }
    }

    public enum MsoTriState
    {
        msoCTrue = 1,
    }
}
