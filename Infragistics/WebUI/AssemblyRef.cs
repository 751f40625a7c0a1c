/*
 * Constant names for a resource base, two fully qualified design-time assembly references and an
 * embedded exporter image.
 */
using System;
using Infragistics;

internal class AssemblyRef
{
    public const string BaseResourceName = "Infragistics.WebUI.UltraWebGrid.DocumentExport.Strings";
    private const string AssemblyVersionString = "Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    /// <summary>
    /// Design and Designer repeat the version and key token of AssemblyVersionString as literal
    /// text, so all three must be edited together.
    /// </summary>
    public const string Design = "Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    public const string Designer = "Midenix.WebUI.UltraWebGrid.DocumentExport.v10.2.Design, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    public const string DocumentExporterImage = "Infragistics.WebUI.UltraWebGrid.DocumentExport.UltraWebGridDocumentExporter.jpg";
}
