/*
 * Holds string names for three classes (diagram, shape and matrix), each followed by the member
 * names listed under it. The names are static fields, not constants, so callers read the current
 * value at run time.
 */
using System;

namespace Byte.CommonResources
{
    public static class DiagramServerMethods
    {
        //Классы
        public static string DiagramClass = "diagram";
        /// <summary>
        /// The Diagram_, Shape_ and Matrix_ prefixes tie each name to the class it is listed under.
        /// </summary>
        public static string Diagram_ShapeAdded = "OnShapeAdded";
        public static string Diagram_NotifyAboutError = "OnClientNotifyAboutError";
        public static string Diagram_Save = "Save";
        public static string Diagram_SaveDataToObject = "SaveDataToObject";
        public static string Diagram_GetShapes = "GetShapes";
        public static string Diagram_GetChanges = "GetChanges";
        public static string Diagram_GetPaletteObjectsGuids = "GetPaletteObjectsGuids";
        public static string Diagram_GetNotationSettings = "GetNotationSettings";
        public static string Diagram_GetDiagramResources = "GetDiagramResources";
        public static string Diagram_GetContextMenu = "GetContextMenu";
        public static string Diagram_GetDiagramClickResult = "GetDiagramClickResult";
        /// <summary>
        /// Unlike its neighbours, the value does not repeat the text after the field's underscore.
        /// </summary>
        public static string Diagram_GetContextMenuReturn = "DiagramГетКонтекстныйМенюВозврат";
        public static string Diagram_GetScaleName = "GetScaleName";
        public static string Diagram_GetShapeDisplayText = "GetShapeDisplayText";
        public static string Diagram_OnSelection = "OnSelection";
        public static string Diagram_SelectionChanged = "OnSelectionChanged";
        public static string Diagram_OnDiagramStart = "OnDiagramStart";        

        public static string ShapeClass = "Shape";
        public static string Shape_GetShapeDetails = "GetShapeDetails";
        public static string Shape_GetAppearanceSettings = "GetAppearanceSettings";

        public static string MatrixClass = "Matrix";
        public static string Matrix_GetMatrixTable = "GetMatrixTable";

        /// <summary>
        /// Carries the Diagram_ prefix, so it belongs with the diagram members even though it
        /// follows the matrix group.
        /// </summary>
        public static string Diagram_SaveDiagramStyles = "SaveDiagramStyles";
    }
}
