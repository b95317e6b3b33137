// Stand-in for CrystalDecisions.Shared (Crystal Reports runtime, not to be had here): only the
// types and members this project uses. See README, "Stand-ins".
using System;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// A parameter of a report (the generated report classes hand these out by position).
    /// </summary>
    public interface IParameterField
    {
        string Name { get; }
    }

    /// <summary>
    /// Formats ReportDocument.ExportToDisk can write. The stand-in writes the report's parameter
    /// values and tables as plain text: tab separated for Text, comma separated (quoted where
    /// needed) for CharacterSeparatedValues.
    /// </summary>
    public enum ExportFormatType
    {
        Text,
        CharacterSeparatedValues
    }

    /// <summary>
    /// Export settings; the generated report classes name it only in their ToolboxBitmap attribute.
    /// </summary>
    public class ExportOptions
    {
    }

    /// <summary>
    /// The request a cached report is asked for (ICachedReport.GetCustomizedCacheKey).
    /// </summary>
    public class RequestContext
    {
    }
}
