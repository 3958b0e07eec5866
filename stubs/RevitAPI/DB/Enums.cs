// Stand-in for the Autodesk Revit API: the enums of Autodesk.Revit.DB the add-in uses.
// BuiltInCategory/BuiltInParameter carry Revit's numeric values; other values cast from int still work.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Windows = -2000014,
        OST_Doors = -2000023,
        OST_Floors = -2000032,
        OST_Roofs = -2000035,
        OST_Ceilings = -2000038,
        OST_Furniture = -2000080,
        OST_Columns = -2000100,
        OST_Stairs = -2000120,
        OST_GenericModel = -2000151,
        OST_Ramps = -2000180,
        OST_Grids = -2000220,
        OST_Levels = -2000240,
        OST_Views = -2000279,
        OST_ElectricalEquipment = -2001040,
        OST_ElectricalFixtures = -2001060,
        OST_LightingFixtures = -2001120,
        OST_MechanicalEquipment = -2001140,
        OST_PlumbingFixtures = -2001160,
        OST_StructuralFoundation = -2001300,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_ProjectInformation = -2003101,
        OST_DuctCurves = -2008000,
        OST_DuctFitting = -2008010,
        OST_DuctTerminal = -2008013,
        OST_DuctAccessory = -2008016,
        OST_FlexDuctCurves = -2008020,
        OST_PipeCurves = -2008044,
        OST_PipeFitting = -2008049,
        OST_FlexPipeCurves = -2008050,
        OST_PipeAccessory = -2008055,
        OST_Sprinklers = -2008099,
        OST_CableTrayFitting = -2008126,
        OST_ConduitFitting = -2008128,
        OST_CableTray = -2008130,
        OST_Conduit = -2008132,
    }

    public enum BuiltInParameter
    {
        INVALID = -1,
        FLOOR_ATTR_THICKNESS_PARAM = -1001300,
        FLOOR_ATTR_DEFAULT_THICKNESS_PARAM = -1001305,
        ROOF_ATTR_THICKNESS_PARAM = -1001379,
        FLOOR_HEIGHTABOVELEVEL_PARAM = -1001529,
        ELEM_TYPE_PARAM = -1002051,
        CURVE_ELEM_LENGTH = -1004005,
        LEVEL_IS_BUILDING_STORY = -1007112,
        LEVEL_IS_STRUCTURAL = -1007113,
        GRID_BUBBLE_END_1 = -1011011,
        GRID_BUBBLE_END_2 = -1011012,
        GRID_HEAD_LEFT = -1011013,
        GRID_HEAD_RIGHT = -1011014,
        STRUCTURAL_SLAB_DEFAULT_THICKNESS_ELEV = -1012804,
        SLAB_SLOPE = -1013201,
        Y_JUSTIFICATION = -1013401,
        Y_OFFSET_VALUE = -1013402,
        Z_JUSTIFICATION = -1013403,
        Z_OFFSET_VALUE = -1013404,
        RBS_CURVE_DIAMETER_PARAM = -1114132,
        RBS_CURVE_WIDTH_PARAM = -1114133,
        RBS_CURVE_HEIGHT_PARAM = -1114134,
        RBS_SYSTEM_ABBREVIATION_PARAM = -1140324,
        RBS_DUCT_SYSTEM_TYPE_PARAM = -1140326,
        RBS_PIPING_SYSTEM_TYPE_PARAM = -1140317,
        RBS_CATEGORY_PARAM = -1140337,
        ELEM_CATEGORY_PARAM_MT = -1140362,
        RBS_PIPE_DIAMETER_PARAM = -1140223,
        RBS_PIPE_MATERIAL_PARAM = -1140229,
        RBS_PIPE_CONNECTIONTYPE_PARAM = -1140231,
        RBS_PIPE_SEGMENT_PARAM = -1140232,
        RBS_SEGMENT_ROUGHNESS = -1140233,
        RBS_PIPE_CALCULATED_SIZE = -1140240,
        RBS_PIPE_INSULATION_THICKNESS = -1140250,
        RBS_REFERENCE_INSULATION_THICKNESS = -1140400,
        RBS_REFERENCE_INSULATION_TYPE = -1140401,
        RBS_ELEM_FLOW_DIRECTION_PARAM = -1140520,
        RBS_OFFSET_REFERENCE_TYPE = -1140548,
        RBS_CABLETRAY_HEIGHT_PARAM = -1140601,
        RBS_CONDUIT_DIAMETER_PARAM = -1140651,
        RBS_CONDUIT_OUTER_DIAM_PARAM = -1140652,
        RBS_CONDUIT_INNER_DIAM_PARAM = -1140653,
    }

    public enum CategoryType { Model = 1, Annotation = 2, Internal = 3, AnalyticalModel = 4 }

    public enum StorageType { None = 0, Integer = 1, Double = 2, String = 3, ElementId = 4 }

    public enum DisplayUnitType { DUT_MILLIMETERS = 2 }

    public enum UnitType { UT_Undefined = -2, UT_Length = 0 }

    public enum ViewDetailLevel { Undefined = 0, Fine = 3 }

    public enum ShellLayerType { Interior = 0, Exterior = 1 }

    public enum TemporaryViewMode { TemporaryHideIsolate = 1 }

    public enum SetComparisonResult { Disjoint = 2, Overlap = 8, Subset = 16, Superset = 32, Equal = 64 }

    public enum ConnectorType { End = 1, Reference = 20 }

    public enum ConnectorProfileType { Round = 0, Rectangular = 1 }

    public enum FailureSeverity { Warning = 1, Error = 2 }

    public enum FailureProcessingResult { Continue = 0, ProceedWithCommit = 1, ProceedWithRollBack = 3 }

    public enum TransactionStatus { Uninitialized = 0, Started = 1, RolledBack = 2, Committed = 3 }
}
