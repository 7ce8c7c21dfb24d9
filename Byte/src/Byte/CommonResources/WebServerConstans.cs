/*
 * Holds, as public constants shared across the program, the text of JSON property keys, value
 * tokens, asset path fragments and file extensions, plus one integer. Each member is a const, so
 * its value is copied into every compiled caller, and changing one changes what goes on the wire
 * and needs dependent assemblies rebuilt. Several identifiers share the same text, and some
 * identifiers differ from the text they hold. Comparisons therefore have to go by the constant's
 * value, not by how its identifier is spelled.
 */
namespace Byte.CommonResources
{
    /// <summary>
    /// Has no instance state; every member is a compile-time constant reached through the class
    /// name.
    /// </summary>
    public class WebServerConstans
    {
        public const string STR_json_guid = "guid";
        /// <summary>
        /// Holds the same text, "type", as STR_json_type, so both name one JSON key, and a JObject
        /// can hold only one property under it.
        /// </summary>
        public const string STR_json_figureType = "type";
        /// <summary>
        /// Same text as the member that MenuitemJObject's string constructor extracts from a posted
        /// body.
        /// </summary>
        public const string STR_json_data = "data";
        public const string STR_json_pinnedTo = "pinnedTo"; // прикрепление фигуры к другой фигуре например прикрепление шейпа к таблице
        public const string STR_json_text = "text";
        public const string STR_json_hint = "hint";
        public const string STR_json_timeStamp = "timeStamp";

        public const string STR_json_rows = "rows";
        public const string STR_json_columns = "columns";
        /// <summary>
        /// Same text as SymbolType_Row, and STR_json_column equals SymbolType_Column, so a key name
        /// and a symbol type value can coincide.
        /// </summary>
        public const string STR_json_row = "row";
        public const string STR_json_column = "column";
        public const string STR_json_hasRows = "hasRows";
        /// <summary>
        /// The text is "hasCols", not "hasColumns"; the identifier does not match the key spelled
        /// in the JSON.
        /// </summary>
        public const string STR_json_hasColumns = "hasCols";
        public const string STR_json_items = "items";

        public const string STR_json_labels = "labels";
        public const string STR_json_label = "label";

        public const string STR_json_owner = "owner";
        /// <summary>
        /// The text is all lower case. JObject property lookup by name is case-sensitive, so
        /// "isTemplate" would not match this key.
        /// </summary>
        public const string STR_json_isTemplate = "istemplate";
        public const string STR_json_diagramGuid = "diagramGuid";
        public const string STR_json_resourcesArray = "resourcesArray";

        public const string STR_json_project = "project";
        public const string STR_json_resources = "resources";

        public const string STR_json_pageUID = "pageUID";

        /// <summary>
        /// MenuitemJObject reads this key, and also diagramGuid and uniqueTabId, through literal
        /// strings with identical text, so renaming any of these values means changing both places.
        /// </summary>
        public const string STR_json_sourceGuid = "sourceGuid";
        public const string STR_json_targetGuid = "targetGuid";

        public const string STR_json_layoutPreferences = "layoutPreferences";
        public const string STR_json_edgeStyle = "edgeStyle";
        public const string STR_json_orthogonalEdgeEditing = "orthogonalEdgeEditing";
        public const string STR_json_contextMenuJSON = "contextMenuJSON";
        public const string STR_json_paletteColumnWidth = "paletteColumnWidth";
        public const string STR_json_paletteColumnCount = "paletteColumnCount";
        public const string STR_json_formDisplayMode = "formDisplayMode";
        public const string STR_json_testMenuItems = "testMenuItems";

        public const string STR_json_symbolName = "symbolName";
        public const string STR_json_paletteGroup = "paletteGroup";
        public const string STR_json_sourceArrow = "sourceArrow";
        public const string STR_json_targetArrow = "targetArrow";
        public const string STR_json_scale = "scale";
        public const string STR_json_cropLength = "cropLength";
        public const string STR_json_arrowLength = "arrowLength";

        public const string STR_json_parent = "parent"; // название свойства
        public const string STR_json_parentGuid = "parentGuid"; // значение свойства

        public const string STR_json_tableGuid = "tableGuid";
        public const string STR_json_allowConnect = "allowConnect";
        public const string STR_json_isPinableFigure = "isPinableFigure";
        public const string STR_json_allowToPinFigures = "allowToPinFigures";
        public const string STR_json_skipInLayout = "skipInLayout";
        public const string STR_json_portLocations = "portLocations";
        public const string STR_json_rowid = "rowid";
        public const string STR_json_columnid = "columnid";

        /// <summary>
        /// The identifier says appearanceHash, but the key text is the shortened "aprHash", the
        /// same stem used by STR_json_resetAprHashs.
        /// </summary>
        public const string STR_json_appearanceHash = "aprHash";
        public const string STR_json_layout = "layout";

        public const string STR_json_labelWithProperty = "labelWithProperty"; // это определенная сущность на фронте, отправляется на бэк
        public const string STR_json_labelWithPropertyForEdit = "labelWithPropertyForEdit"; // при редактированнии

        public const string STR_json_action = "action";
        public const string STR_json_added = "added";
        public const string STR_json_deleted = "deleted";
        /// <summary>
        /// STR_json_deleted and STR_json_delete are separate keys that differ by one letter, so
        /// mixing them up still compiles and simply misses the property.
        /// </summary>
        public const string STR_json_delete = "delete";  
        public const string STR_json_changes = "changes";
        public const string STR_json_RemoveShapesWithObjects = "RemoveShapesWithObjects";
        public const string STR_json_parentChanges = "parentChanges";  // изменения родительских фигур например изменение оси для диаграммы
        public const string STR_json_resetAprHashs = "resetAprHashs";

        public const string STR_json_stroke = "stroke";
        public const string STR_json_allowLayout = "allowLayout";
        public const string STR_json_thickness = "thickness";
        public const string STR_json_keepAspectRatio = "keepAspectRatio";
        public const string STR_json_maxColumnLevel = "maxColumnLevel";
        public const string STR_json_maxRowLevel = "maxRowLevel";
        public const string STR_json_headerHeight = "headerHeight";
        public const string STR_json_fill = "fill";
        public const string STR_json_fillHeader = "fillHeader"; // для заголовка фигуры
        public const string STR_json_dashStyle = "dashStyle";
        public const string STR_json_lineCap = "lineCap";
        public const string STR_json_lineJoin = "lineJoin";
        public const string STR_json_miterLimit = "miterLimit";
        public const string STR_json_width = "width";
        public const string STR_json_height = "height";
        public const string STR_json_viewBox = "viewBox";

        public const string STR_json_figureOnDrop = "figureOnDrop"; // для работы с паллетой, перенос элемента из паллеты
        public const string STR_json_dropSize = "dropSize";
        public const string STR_json_index = "index";
        public const string STR_json_size = "size";

        public const string STR_json_editable = "editable";
        public const string STR_json_maxLength = "maxLength";
        public const string STR_json_editValue = "editValue"; // при редактерирвании
        public const string STR_json_oldText = "oldText";

        public const string STR_json_undefined = "undefined";

        public const string STR_json_backgroundFill = "backgroundFill";
        public const string STR_json_textFill = "textFill";
        public const string STR_json_wrapping = "wrapping";
        public const string STR_json_horizontalTextAlignment = "horizontalTextAlignment";
        public const string STR_json_verticalTextAlignment = "verticalTextAlignment";


        public const string STR_json_nodes = "nodes";
        public const string STR_json_edges = "edges";
        public const string STR_json_stripes = "stripes";
        public const string STR_json_users = "users";
        public const string STR_json_location = "location";
        public const string STR_json_bends = "bends";
        public const string STR_json_version = "version";
        public const string STR_json_sourcePort = "sourcePort";
        public const string STR_json_targetPort = "targetPort";

        public const string STR_json_tag = "tag"; // цифровое значение фигуры в лейбле

        // нужны для вычисляемых фигур
        public const string STR_json_x = "x";
        public const string STR_json_y = "y";

        public const string STR_json_uniqueTabId = "uniqueTabId";

        public const string STR_json_itemCount = "itemCount";
        public const string STR_json_customGraphicTemplate = "customGraphicTemplate";

        // информация об ошибке
        public const string STR_json_message = "message";
        public const string STR_json_obj = "obj";
        public const string STR_json_stacktrace = "stacktrace";

        public const string STR_json_svg = "svg";

        public const string STR_json_labelAreaSize = "labelAreaSize";

        // работа со шрифтом
        public const string Font = "font";
        /// <summary>
        /// The font names drop the STR_json_ prefix used elsewhere, but they are still plain key
        /// text like the other members.
        /// </summary>
        public const string FontFamily = "fontFamily";
        public const string FontSize = "fontSize";
        public const string FontStyle = "fontStyle";
        public const string FontWeight = "fontWeight";
        /// <summary>
        /// The key text is "lineSpacing", without the font prefix the identifier suggests.
        /// </summary>
        public const string FontLineSpacing = "lineSpacing";
        public const string FontTextDecoration = "textDecoration";

        // работа со шрифтом
        public const string FontStyle_NORMAL = "NORMAL"; // не жирный, не наклонный без подчеркивания
        /// <summary>
        /// Style values are upper case, unlike the camel-case property keys, and are matched as
        /// exact text.
        /// </summary>
        public const string FontStyle_BOLD = "BOLD"; // жирный
        public const string FontStyle_ITALIC = "ITALIC"; // наклонный
        public const string FontStyle_UNDERLINE = "UNDERLINE"; // подчеркнутый
        /// <summary>
        /// The text has an underscore, "LINE_THROUGH", although the identifier does not, so any
        /// style string compared here needs the underscore.
        /// </summary>
        public const string FontStyle_LINETHROUGH = "LINE_THROUGH"; // зачеркнутый

        // типы данных в диаграммах
        public const string SymbolType_Node = "node";
        /// <summary>
        /// The symbol type values are lower case, and two of them repeat key text from the row and
        /// column group above.
        /// </summary>
        public const string SymbolType_Group = "group";
        public const string SymbolType_Edge = "edge";
        public const string SymbolType_Table = "table";
        public const string SymbolType_Row = "row";
        public const string SymbolType_Column = "column";

        // общие константы
        public const string STR_json_operation = "operation";
        public const string STR_json_type = "type";
        public const string STR_json_value = "value";
        public const string STR_json_paste = "paste";
        public const string STR_json_pasteOnlyFigures = "pasteOnlyFigures";
        public const string STR_json_id = "id";
        public const string STR_json_create = "create";
        public const string STR_json_undo = "undo";
        public const string STR_json_redo = "redo";
        public const string STR_json_remove = "remove";

          /// <summary>
          /// The directory fragments start and end with a backslash. A root path without a trailing
          /// backslash, plus a fragment, plus a file name such as STR_MappingFile, therefore joins
          /// into a path with one separator at each join, in Windows form.
          /// </summary>
          public const string STR_AssetControlsDirectory = "\\HtmlServerAssets\\Controls\\";    
          public const string STR_AssetFormsDirectory = "\\HtmlServerAssets\\Forms\\";
          /// <summary>
          /// A bare file name with no directory part, so it has to be combined with a directory
          /// before it is opened.
          /// </summary>
          public const string STR_MappingFile = "ControlMapping.json";

          /// <summary>
          /// Full type names of Newtonsoft.Json.Linq JObject and JArray, exactly as Type.FullName
          /// reports them, so they can be compared with a runtime type's name as text.
          /// </summary>
          public const string STR_JObject = "Newtonsoft.Json.Linq.JObject";
          public const string STR_JArray = "Newtonsoft.Json.Linq.JArray";

          /// <summary>
          /// Both extensions include the leading dot, the same form that Path.GetExtension returns.
          /// </summary>
          public const string STR_json = ".json";
          public const string STR_resx = ".resx";

          public const string STR_TableHeader = "TableHeader"; // шапка таблицы
          public const string STR_NinePositionsEdge = "NinePositionsEdge"; // связь с прицепами по сторонам

        /// <summary>
        /// The only member that is an integer rather than a string.
        /// </summary>
        public const int INT_PageGridSize = 15;
    }
}
