/*
 * Keeps the add-in's per-project settings and UI state in Revit extensible storage. All of it is
 * held as fields of one entity on a single DataStorage element, named after the schema picked for
 * the running product. A shared instance from GetInstance is rebound to the caller's document on
 * every call, and the schema name it picks decides which DataStorage and which schema each read
 * and write uses; with no recognised product, reads give null or defaults and writes do nothing.
 * WriteUniversalExtendData gathers every value, many of them as JSON strings, and writes the full
 * field set inside a transaction. The SetXxx methods read all stored fields back, replace one leaf
 * by name and rewrite the whole entity, so a field takes a single-value update only after a full
 * write has stored it. The GetXxx methods look up one field by name and convert it back, falling
 * back to a fixed default when it is absent or of another type.
 */
using System;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

using Revit2GFCModel.Floor;

namespace Revit2GFCModel
{
    /// <summary>
    /// A single shared instance carries its document, its schema name and its cached data
    /// (_totalData, _totalEntity) from one call to the next, including across documents, so state
    /// left by one caller is seen by the next.
    /// </summary>
    public class StoragerManager
    {
        /// <summary>
        /// 当前工程使用的schema名
        /// </summary>
        private const string DBSchemaName = "数据库";
        /// <summary>
        /// One schema name for each product. GetProductSchemaName picks one of these four names,
        /// and the chosen name is also given to the DataStorage element as its Name and is the key
        /// into SchemaNameGuidPair.
        /// </summary>
        private const string DBSchemaName_GQI = "GQI数据库";
        private const string DBSchemaName_GCL = "GCL数据库";
        private const string DBSchemaName_GARTADOR = "GGJ数据库";
        /// <summary>
        /// schema中存储工程设置的字段
        /// </summary>
        private const string ProjectSetFieldName = "工程设置";
        /// <summary>
        /// 判断当前打开的工程是不是第一次进入
        /// </summary>
        private const string IsFirstOpenFieldName = "是否为第一次进入工程";
        /// <summary>
        /// schema中存储墙面特殊判据的字段
        /// </summary>
        private const string WallFaceSetFieldName = "墙面特殊判断的设定值";
        /// <summary>
        /// schema中存储楼地面特殊判据的字段
        /// </summary>
        private const string FloorFaceSetFieldName = "楼地面特殊判断的设定值";
        /// <summary>
        /// schema中存储楼层拆分基准数值的判据名
        /// </summary>
        private const string FloorSplitSetFieldName = "楼层拆分的设定值";
        /// <summary>
        /// 柱是否依据楼层拆分存储的判据名
        /// </summary>
        private const string IsSplitColumnFieldName = "柱是否拆分";
        /// <summary>
        /// schema中存储文档是否发生变化的标志字段
        /// </summary>
        private const string IsDocumentChangedFieldName = "文档是否发生了改变";
        /// <summary>
        /// 建模设置：父子图元关系配置
        /// </summary>
        private const string ParentChildRelationFieldName = "父子关系";
        /// <summary>
        /// Kept as a JSON string of a dictionary of string lists, because SetFieldValue has no
        /// field kind for such a dictionary; GetWallAttchElement decodes it.
        /// </summary>
        private const string WallAttachElementFieldName = "墙相关的父子关系";
        /// <summary>
        /// 没有被拾取父图元的图元即自动分类为柱的图元的报错信息
        /// </summary>
        private const string NoParentElementFieldName = "图元无主体的错误信息";
        /// <summary>
        /// 构件转化界面信息的存储
        /// </summary>
        private const string ElementTransDataFieldName = "构件转化界面信息";
        /// <summary>
        /// 导出报告构件数量的数据
        /// </summary>
        private const string ExportReportNumFieldName = "导出报告构件数量的数据";
        /// <summary>
        /// The two export report fields are plain strings; WriteUniversalExtendData reads their
        /// stored values back and writes them again unchanged.
        /// </summary>
        private const string ExportReportDataFieldName = "导出报告数据";
        /// <summary>
        /// Kept in the nested JSON-list format built by GetExportElementDataStr and read by
        /// GetExportElementData.
        /// </summary>
        private const string ExportElementDataFieldName = "导出界面用户选择的构件";
        /// <summary>
        /// JSON array of GFloor objects, or an empty string when no floor was chosen.
        /// </summary>
        private const string ExportFloorDataFieldName = "导出界面用户选择的楼层";
        /// <summary>
        /// JSON of a dictionary keyed by RevitData UniqueID whose values map a JSON-encoded GFloor
        /// to a JSON array of element id integers.
        /// </summary>
        private const string FloorBelongDataFieldName = "楼层归属数据";

        /// <summary>
        /// 构件编辑界面映射表数据的存储
        /// </summary>
        private const string NORMERIXTypeTableFieldName = "文档存储的映射关系";
        /// <summary>
        /// 用户控制构件显示隐藏的数据表存储
        /// </summary>
        private const string SymbolVisibleTableFieldName = "构件显隐用户选定显示的Revit类别";
        /// <summary>
        /// Same layout as the symbol visibility table: keyed by RevitData UniqueID, with
        /// JSON-encoded GFloor keys and int values inside.
        /// </summary>
        private const string FloorVisibleTableFieldName = "构件显隐用户选定显示的楼层";
        /// <summary>
        /// 构件显隐界面，需要存储的楼层配置信息
        /// </summary>
        private const string FloorSetInfoFieldName = "楼层配置信息";
        /// <summary>
        /// 存储当前选择是建筑标高还是结构标高
        /// </summary>
        private const string RFloorTypeFieldName = "当前选择是建筑标高还是结构标高";
        /// <summary>
        /// 项目安装的硬件码标识
        /// </summary>
        private const string ProjectIdFieldName = "工程ID";
        /// <summary>
        /// 存储库检查的结果
        /// </summary>
        private const string LSResultFieldName = "全部检查结果";
        /// <summary>
        /// 存储GQI中题板、图框控制前后颜色的变化
        /// </summary>
        private const string GraphicTableFieldName = "实体的颜色改变存储";
        /// <summary>
        /// Plain string of the ignored check items; WriteUniversalExtendData stores it back
        /// unchanged.
        /// </summary>
        private const string IgnoreResultFieldName = "用户忽略项";
        /// <summary>
        /// JSON of a string-to-bool dictionary taken from FloorModel's LevelSelectTable.
        /// </summary>
        private const string ChosedRFloorFieldName = "用户选择的标高";
        //DataStorage中存储GLDTypeTable中的内容时可能会出现与WallCurve相关的Wall编辑界面出现重复误差，故采用json存储
        #region 成员变量
        private static StoragerManager _uniqueInstance;
        /// <summary>
        /// 当前扩展存储要使用的schemaName能够对应的guid集合
        /// </summary>
        Dictionary<string, string> SchemaNameGuidPair { get; set; }
        #endregion
        /// <summary>
        /// 以单例的方法构造是考虑到，对DataStorage的操作只针对有效的文档，无效文档会导致保存时错误
        /// 故不能保证在对试图对无效的文档执行SchemaName获取的过程
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static StoragerManager GetInstance(Document doc)
        {
            // Created once per process; later calls reuse the same object even when they pass
            // another document.
            if (_uniqueInstance == null)
            {
                _uniqueInstance = new StoragerManager(doc);
            }
            // Rebinding on each call makes the shared instance work on whichever document was
            // passed last, including the calls that pass RevitModel's current document instead of
            // _curDoc.
            _uniqueInstance._curDoc = doc;
            // Recomputed on every call, so the schema follows the current product name; an empty
            // result turns every read and write into a no-op.
            _uniqueInstance._curMainSchemaName = GetProductSchemaName();
            return _uniqueInstance;
        }

        /// <summary>
        /// Maps each of the four main schema names to a fixed GUID string, so that Schema.Lookup
        /// finds the same schema again when a saved document is reopened; any other name gets a new
        /// random GUID in GetSchemaByName.
        /// </summary>
        private void BuildSchemaMap()
        {
            SchemaNameGuidPair = new Dictionary<string, String>();
            SchemaNameGuidPair.Add(DBSchemaName, "FA47F0AB-EEDC-487C-A66C-0E0A4D89FF2C");
            SchemaNameGuidPair.Add(DBSchemaName_GQI, "6A0614F6-59F5-461A-803D-291F89564E23");
            SchemaNameGuidPair.Add(DBSchemaName_GCL, "8CDAEC46-8EB1-4503-8B20-C1F5767328E0");
            SchemaNameGuidPair.Add(DBSchemaName_GARTADOR, "225484DC-F228-4A23-ACED-A81DF1B2DD80");
        }

        #region 成员常量
        /// <summary>
        /// Defines the read access for our fields
        /// </summary>
        Autodesk.Revit.DB.ExtensibleStorage.AccessLevel _readAccessLevel
            = Autodesk.Revit.DB.ExtensibleStorage.AccessLevel.Public;
        /// <summary>
        /// Defines the write access for our fields.
        /// </summary>
        Autodesk.Revit.DB.ExtensibleStorage.AccessLevel _writeAccessLevel
            = Autodesk.Revit.DB.ExtensibleStorage.AccessLevel.Public;
        /// <summary>
        /// Our company for our Schema - 
        /// This can be anything, but using "TheBuildingCoder" is good naming convention
        /// </summary>
        string _vendorId = "VALRITO";
        /// <summary>
        /// 标记当前Revit操作的活动文档
        /// </summary>
        Document _curDoc = null;
        /// <summary>
        /// Json序列化类
        /// </summary>
        private JavaScriptSerializer _json = new JavaScriptSerializer();
        #endregion

        /// <summary>
        /// Set by GetSpecificFieldValue to the entity it last read and replaced on every read.
        /// </summary>
        private Entity _totalEntity = null;
        /// <summary>
        /// Filled by WriteUniversalExtendData and kept on the shared instance, so its entries
        /// survive between calls and are only overwritten key by key.
        /// </summary>
        private Dictionary<String, Object> _totalData = new Dictionary<string, object>();
        /// <summary>
        /// Empty until GetInstance sets it; empty means no recognised product, and every storage
        /// method then returns early.
        /// </summary>
        private String _curMainSchemaName = String.Empty;
        #region 构造函数
        /// <summary>
        /// Private so that instances come only from GetInstance, which replaces the document set
        /// here on each call anyway.
        /// </summary>
        private StoragerManager(Document doc)
        {
            _curDoc = doc;
            BuildSchemaMap();
        }
        #endregion
        /// <summary>
        /// Picks the schema name from the running product's name; any name not matched by a case
        /// below gives an empty string.
        /// </summary>
        private static string GetProductSchemaName()
        {
            string productName = RevitModel.Current().ProductName;
            switch (productName)
            {
                case "GQI":
                    return DBSchemaName_GQI;
                case "GCL":
                    return DBSchemaName_GCL;
                case "GARTADOR":
                    return DBSchemaName_GARTADOR;
                case "GMP":
                    return DBSchemaName;
                default:
                    break;
            }
            return String.Empty;
        }

        /// <summary>
        /// True only for the four main schema names, the only names that have a fixed GUID.
        /// </summary>
        private bool CheckIsSchemaNameAvailable(String schemaName)
        {
            return SchemaNameGuidPair.ContainsKey(schemaName);
        }

        /// <summary>
        /// Returns the fixed GUID string, or an empty string for any other name. Callers test
        /// CheckIsSchemaNameAvailable first, because new Guid rejects an empty string.
        /// </summary>
        private String GetSchemaGuidFromName(String schemaName)
        {
            String curSchemaGuid = String.Empty;
            if (SchemaNameGuidPair.ContainsKey(schemaName))
            {
                curSchemaGuid = SchemaNameGuidPair[schemaName];
            }

            return curSchemaGuid;
        }
        #region 获取或者创建DataStorage
        /* COMMENTS
         * “Every element in a Document can have any number of "Abstract Entities" that are associated with it, within each entity can be any number of data fields.”

        Two important things to remember:
        1. An element can have any number of Entities associated with it.
        2. Every entity in the document must be associated with an element. 
         */
        /* COMMENTS
         * “Because of the previous issue, store your data on DataStorage instead of any other element.
         * The purpose of that element is literally to store data and this reserves the rest of the elements for Autodesk functionality that was intended by Autodesk.”  
         * You can use a DirectShapeType and a DirectShape as well. 
         */
        /// <summary>
        /// 获取所有的DataStorage相关的类，确保获取到的是包含指定schemaName的
        /// 并且认识entity.Schema.ReadAccessGranted()读取扩展存储的权限开放
        /// 铁定不会找到，非本程序存储的实体，避免了程序崩溃等问题的发生
        /// </summary>
        /// <returns></returns>
        private DataStorage GetDataStorage()
        {
            if (String.IsNullOrEmpty(_curMainSchemaName))
            {
                return null;
            }
            // Finds DataStorage elements by their Name, which createDataStorage sets to the schema
            // name; if several carry that name, the first one found is used.
            FilteredElementCollector col = new FilteredElementCollector(_curDoc);
            IEnumerable<DataStorage> dsCol =
                from ds in col.OfClass(typeof(DataStorage)) where ds.Name == _curMainSchemaName
                select ds as DataStorage;
            // Null when no DataStorage carries the schema name. Reads then find nothing, and
            // createDataStorage makes a new one.
            if (dsCol.Count() > 0)
            {
                return dsCol.FirstOrDefault();
            }
            return null;
        }
        /// <summary>
        /// 经过测试妆发现返回整个Entity中所有DataStorage对象的话，接下来想要获得对应的SchemaName和SchemaGUID都比较麻烦
        /// 还是自己定义一个含有Schema类参数的DataStorage构造函数方便
        /// 创建DataStorage,但是这毕竟要对文档进行操作，文档结束时应当及时关闭
        /// 现在允许外部调用获取到DataStorage是要确保创建的过程中设置了标志name字符
        /// </summary>
        /// <returns></returns>
        private DataStorage createDataStorage()
        {
            // Must run inside an open transaction, because DataStorage.Create changes the
            // document; WriteExtensiveData starts one before it calls this.
            if (String.IsNullOrEmpty(_curMainSchemaName))
            {
                return null;
            }
            DataStorage ds = GetDataStorage();
            if (null == ds)
            {
                ds = DataStorage.Create(_curDoc);
                // GetDataStorage searches by this Name, so without it the element would not be
                // found again and each write would create another one.
                ds.Name = _curMainSchemaName;
            }
            return ds;
        }
        #endregion

        /// <summary>
        /// 设置当前builder(目前已经安装了SchemaName和GUID)所对应的字段的信息
        /// 字段的名字，字段的类型，字段的权限
        /// 为了防止FieldBuilder影响到Schema类型的正常创建，这里新建了FieldBuilder类进行处理
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        private void SetFieldValue(SchemaBuilder builder, String name, Object value)
        {
            // The kind of field is chosen from the runtime type of the sample value, so value must
            // not be null.
            Type type = value.GetType();

            FieldBuilder fieldVal;
            // Revit extensible storage needs a unit type for floating-point and vector fields, so
            // these are declared as lengths. That is why SetExtensiveDataToEntity and
            // GetEntityDataByField pass millimetres for them.
            if (type.Equals(typeof(double)) || type.Equals(typeof(float))
                || type.Equals(typeof(XYZ)) || type.Equals(typeof(UV)))
            {
                fieldVal = builder.AddSimpleField(name, type);
                fieldVal.SetUnitType(UnitType.UT_Length); //设置前面的数据类型都是与长度相关
            }
            else if (type.Equals(typeof(int)) || type.Equals(typeof(byte))
                || type.Equals(typeof(short)) || type.Equals(typeof(bool))
                || type.Equals(typeof(string)) || type.Equals(typeof(ElementId))
                || type.Equals(typeof(Guid)))
            {
                // Integer, bool, string, ElementId and Guid values need no unit.
                fieldVal = builder.AddSimpleField(name, type);
            }
            else if (type.Equals(typeof(Dictionary<string, object>))) //嵌套dictionary的数据形式，嵌入一个schema
            {
                // A nested dictionary becomes an Entity field whose sub-schema is built from the
                // nested keys. GetSchemaByName names that sub-schema after the field and gives it
                // a new random GUID unless the field name is a main schema name.
                Schema docsSchema
                    = GetSchemaByName(name, value as Dictionary<string, object>);
                fieldVal = builder.AddSimpleField(name, typeof(Entity));
                fieldVal.SetSubSchemaGUID(docsSchema.GUID);
            }
            else if (type.Equals(typeof(Dictionary<string, string>))) //map字段，schema中可以存储
            {
                // Only an exact Dictionary<string,string> becomes a string-to-string map. Values
                // of any other type add no field at all, so richer structures in this class are
                // passed in as JSON strings to get a string field.
                fieldVal = fieldVal = builder.AddMapField(name, typeof(string), typeof(string));
            }
        }
        /// <summary>
        /// 判断两个字典中的key值是否发生了改变
        /// </summary>
        /// <param name="preDataStruct"></param>
        /// <param name="curDataStruct"></param>
        /// <returns></returns>
        private bool IsKeyChanged(Dictionary<string, object> preDataStruct, Dictionary<string, object> curDataStruct)
        {
            // Compares the two key sets in both directions; values and value types are not
            // compared. Example: previous keys {A, B} and new keys {A, C} return true at C, while
            // {A, B} against {B, A} returns false.
            foreach (var kv in curDataStruct)
            {
                if (!preDataStruct.ContainsKey(kv.Key))
                {
                    return true;
                }
            }
            // The second pass catches removed keys, e.g. previous {A, B} against new {A} returns
            // true at B.
            foreach (var kv in preDataStruct)
            {
                if (!curDataStruct.ContainsKey(kv.Key))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 构建一个Schema类型
        /// 必须有Schema类型的构建才能往下进行，Schema类型是对于值的间接承载类
        /// </summary>
        /// <param name="schemaName">schema的名字，没啥意义相当与寄存每个相关扩展存储的标记,不会有标志相同的扩展存储</param>
        /// <param name="dataStruct">字段名字和数据类型</param>
        /// <returns></returns>
        private Schema GetSchemaByName(String schemaName,
            Dictionary<String, object> dataStruct)
        {
            // A main schema name reuses its fixed GUID, so Lookup can find the schema saved
            // before. Any other name gets a fresh GUID that Lookup cannot find, so such a schema
            // is built anew on every call.
            Guid schemaGuid;
            if (CheckIsSchemaNameAvailable(schemaName))
            {
                schemaGuid = new Guid(GetSchemaGuidFromName(schemaName));
            }
            else
            {
                schemaGuid = Guid.NewGuid(); //构造一个Guid和SchemaName，用于初始化一个Schema类，随意起的名字
            }
            // GUIDIsValid rejects GUIDs that Revit will not accept for a schema, and then there is
            // no schema to return.
            if (!SchemaBuilder.GUIDIsValid(schemaGuid))
            {
                return null;
            }
            // An existing schema is returned as it is, even when dataStruct has other fields;
            // WriteExtensiveData does the key comparison and the rebuild.
            Schema schema = Schema.Lookup(schemaGuid); //使用Guid和SchemaName去查询操作，不存在则为空
            if (null != schema) //相当于GetSchemaByName返回对应的Schema项
            {
                return schema;
            }
            else if (null == dataStruct) //为存储于Revit中的schema数据，当前的构造参数为空
            {
                // Read paths pass a null dataStruct, so reading never builds a schema and gives
                // null when none is registered yet.
                return null;
            }
            else
            {
                //--------不存在则创建schema---------
                SchemaBuilder builder = new SchemaBuilder(schemaGuid);
                builder.SetVendorId(_vendorId); //标志Schema提供商的标志字段
                builder.SetReadAccessLevel(this._readAccessLevel); //所有的开放权限
                builder.SetWriteAccessLevel(this._writeAccessLevel);
                builder.SetSchemaName(schemaName);
                builder.SetDocumentation(string.Format("DataStorage for {0}", schemaName)); //给此Schema命字符标志
                // Each entry adds one field named by its key, with a type taken from its value;
                // entries of a type that SetFieldValue does not handle add nothing.
                foreach (KeyValuePair<String, Object> kv in dataStruct)
                {
                    SetFieldValue(builder, kv.Key, kv.Value); //对实例化的builder对象信息进行设置
                }
                // Once Finish returns, the schema's field list is fixed, which is why a changed
                // key set needs the erase-and-rebuild step in WriteExtensiveData.
                schema = builder.Finish();//创建一个自定义的提供了名称，类型，权限的转化类
                return schema;
            }
        }
        /// <summary>
        /// 将数据存储到扩展数据的容器中
        /// 写入数据之前读取当前document的扩展数据，然后比较发生改变的数据
        /// 若存储结构的字段发生改变，则重建schema
        /// </summary>
        /// <param name="universalData"></param>
        /// <param name="schemaName"></param>
        private void WriteExtensiveData(Dictionary<String, object> universalData, String schemaName)
        {
            // All changes happen in one transaction. If any step throws, the catch block rolls it
            // back and the exception is not passed on to the caller; otherwise the finally block
            // commits it while it is still started.
            Transaction trans = new Transaction(_curDoc, "WriteExtensiveData");
            try
            {
                trans.Start();
                // createDataStorage looks up and names the element by _curMainSchemaName, which is
                // the value every caller here passes as schemaName.
                DataStorage ds = createDataStorage();
                if (null != ds)
                {
                    // Gets the registered schema or builds one from the keys and value types in
                    // universalData.
                    Schema schema = GetSchemaByName(schemaName, universalData);
                    if (null != schema)
                    {
                        // Reads the stored values first, only to compare their key set with the
                        // new data. The values themselves are not merged into the write. With no
                        // entity stored yet, the schema's own fields are compared instead.
                        Dictionary<string, object> rememberData
                            = GetExtensiveDataBySchema(schema);
                        if (null == rememberData || rememberData.Count == 0)
                        {
                            rememberData = schema.ListFields().ToDictionary(f => f.FieldName, f => (object)null);
                        }
                        //备份并且擦除当前的schema实体,效率比较低
                        if (rememberData.Count != 0)
                        {
                            // Only key names decide on a rebuild. Example: stored fields {X, Y}
                            // and new data {X, Y, Z} differ at Z, so the schema is erased and
                            // rebuilt with all three fields.
                            bool isChangeKey = IsKeyChanged(rememberData, universalData);
                            if (isChangeKey)
                            {
                                // Revit schemas cannot gain or lose fields, so a changed key set
                                // means erasing this schema together with every entity of it,
                                // including the one on ds, and registering it again.
                                Schema.EraseSchemaAndAllEntities(schema, true);
                                Guid schemaGuid;
                                // The same GUID choice as in GetSchemaByName, so a main schema
                                // keeps its fixed GUID after the rebuild and later reads still
                                // find it.
                                if (CheckIsSchemaNameAvailable(schemaName))
                                {
                                    schemaGuid = new Guid(GetSchemaGuidFromName(schemaName));
                                }
                                else
                                {
                                    schemaGuid = Guid.NewGuid(); //构造一个Guid和SchemaName，用于初始化一个Schema类，随意起的名字
                                }
                                if (SchemaBuilder.GUIDIsValid(schemaGuid))
                                {
                                    // Built with the same vendor, access levels, name and
                                    // documentation as in GetSchemaByName, but from the new data's
                                    // keys and types.
                                    SchemaBuilder builder = new SchemaBuilder(schemaGuid);
                                    builder.SetVendorId(_vendorId); //标志Schema提供商的标志字段
                                    builder.SetReadAccessLevel(this._readAccessLevel); //所有的开放权限
                                    builder.SetWriteAccessLevel(this._writeAccessLevel);
                                    builder.SetSchemaName(schemaName);
                                    builder.SetDocumentation(string.Format("DataStorage for {0}", schemaName)); //给此Schema命字符标志
                                    foreach (KeyValuePair<String, Object> kv in universalData)
                                    {
                                        SetFieldValue(builder, kv.Key, kv.Value); //对实例化的builder对象信息进行设置
                                    }
                                    schema = builder.Finish();//创建一个自定义的提供了名称，类型，权限的转化类
                                }
                            }
                        }

                        // Any entity of this schema still on ds is deleted, so the freshly built
                        // entity replaces it completely rather than merging with it.
                        Entity entity_test = ds.GetEntity(schema);
                        //首先将原来提前存储的数据的Entity全部进行清空
                        if (null != entity_test)
                        {
                            ds.DeleteEntity(schema);
                        }
                        // The new entity starts with default values, and every key of
                        // universalData is then set on it.
                        entity_test = new Entity(schema);
                        //一次性写入多个值（dataStruct）--Revit支持的数据类型
                        SetExtensiveDataToEntity(entity_test, universalData);
                        //Entity写入DataStorage
                        ds.SetEntity(entity_test);
                    }
                }
            }
            catch (Exception)
            {
                if (trans.HasStarted())
                {
                    trans.RollBack();
                }
            }
            finally
            {
                if (trans.GetStatus() == TransactionStatus.Started)
                {
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Each key is expected to name a field of the entity's schema, as SetFieldValue built it
        /// from the same keys.
        /// </summary>
        private void SetExtensiveDataToEntity(Entity entity, Dictionary<string, object> propertyStruct)
        {
            foreach (var kv in propertyStruct)
            {
                SetExtensiveDataToEntity(entity, kv.Key, kv.Value);
            }
        }

        private void SetExtensiveDataToEntity(Entity entity, string name, object value)
        {
            // Dispatches on the CLR type name, matching the field kinds that SetFieldValue
            // declares. Lengths and vectors are given in millimetres and converted by Revit to its
            // internal feet, e.g. 1000.0 is stored as about 3.28 and read back as 1000.0 by
            // GetEntityDataByField.
            switch (value.GetType().Name)
            {
                case "Double":
                    entity.Set<double>(name, (double)value, DisplayUnitType.DUT_MILLIMETERS);
                    break;
                case "Single":
                    entity.Set<Single>(name, (Single)value, DisplayUnitType.DUT_MILLIMETERS);
                    break;
                case "XYZ":
                    entity.Set<XYZ>(name, (value as XYZ), DisplayUnitType.DUT_MILLIMETERS);
                    break;
                case "UV":
                    entity.Set<UV>(name, (value as UV), DisplayUnitType.DUT_MILLIMETERS);
                    break;
                case "Int32":
                    entity.Set<int>(name, (int)value);
                    break;
                case "Int16":
                    entity.Set<Int16>(name, (Int16)value);
                    break;
                case "Byte":
                    entity.Set<Byte>(name, (Byte)value);
                    break;
                case "Boolean":
                    entity.Set<bool>(name, (bool)value);
                    break;
                case "String":
                    entity.Set<string>(name, value as string);
                    break;
                case "ElementId":
                    entity.Set<ElementId>(name, value as ElementId);
                    break;
                case "Guid":
                    entity.Set<Guid>(name, (Guid)value);
                    break;
                default:
                    // Only an exact Dictionary<string,string> is written as a map; any other type
                    // matches no case and sets nothing.
                    if (value.GetType().Equals(typeof(Dictionary<string, string>)))
                    {
                        IDictionary<string, string> mapValue = value as IDictionary<string, string>;
                        entity.Set<IDictionary<string, string>>(name, mapValue);
                    }
                    break;
            }
            //嵌套的dictionary数据存储为子schema的Entity
            if (value.GetType().Equals(typeof(Dictionary<string, object>)))
            {
                if (CheckIsSchemaNameAvailable(name))
                {
                    Schema schema = Schema.Lookup(new Guid(GetSchemaGuidFromName(name)));
                    if (null != schema)
                    {
                        // The sub-entity is filled recursively before it is set on the parent, so
                        // its own nested dictionaries follow the same rule.
                        Entity entity_test = new Entity(schema);
                        SetExtensiveDataToEntity(entity_test, value as Dictionary<string, object>);
                        entity.Set<Entity>(name, entity_test);
                    }
                }
            }
        }
        /// <summary>
        /// 递归式对字典数据进行赋值
        /// </summary>
        /// <param name="fieldName">需要被修改值的字典的key</param>
        /// <param name="fieldValue">需要修改的value</param>
        /// <param name="dataStruct">输入参数为原始的实时列表扩展信息</param>
        /// <returns>True 代表字段更改完毕</returns>
        private bool RecursiveSetValue(string fieldName, object fieldValue, Dictionary<string, object> dataStruct)
        {
            // Searches depth first: a nested dictionary is searched as soon as it is reached, and
            // a nested dictionary is never replaced itself, even if its key matches. Example: with
            // {A: {B: 1}, B: 2} and A enumerated first, setting B changes the inner B and leaves
            // the outer B at 2.
            foreach (KeyValuePair<String, object> kv in dataStruct)
            {
                if (kv.Value.GetType().Equals(typeof(Dictionary<String, object>)))
                {
                    if (RecursiveSetValue(fieldName, fieldValue, kv.Value as Dictionary<string, object>))
                    {
                        return true;
                    }
                }
                else
                {
                    if (String.Compare(kv.Key, fieldName) == 0)
                    {
                        // Returning straight after the assignment means the enumeration never goes
                        // on over the dictionary that was just changed.
                        dataStruct[kv.Key] = fieldValue;
                        return true;
                    }
                }
            }
            // False when no leaf key matches. The name is then not added, and the caller writes
            // the data back unchanged.
            return false;
        }

        /// <summary>
        /// 改变存储的扩展数据的一个值fieldName:dataafter
        /// </summary>
        /// <param name="fieldName">需要改变数值的域</param>
        /// <param name="fieldValue">需要改变的数值</param>
        private void SetExtensiveDataByField(string fieldName, Object fieldValue)
        {
            // Does nothing without a schema name. With no registered schema or no stored entity,
            // ReadExtensiveData returns null and nothing is written either.
            if (String.IsNullOrEmpty(_curMainSchemaName))
            {
                return;
            }
            // Reads every stored field, so the rewrite keeps all other values; nested entities
            // come back as dictionaries, in the shape WriteExtensiveData expects.
            Dictionary<String, object> dataStruct = ReadExtensiveData(_curMainSchemaName);
            if (null != dataStruct)
            {
                RecursiveSetValue(fieldName, fieldValue, dataStruct);
                // The whole dictionary is written again, so each single setting costs a full
                // rewrite of the entity, and a schema rebuild if the key set read back differs.
                WriteExtensiveData(dataStruct, _curMainSchemaName);
            }
        }

        /// <summary>
        /// Builds the full field set in _totalData from RevitModel and FloorModel state and writes
        /// it in one go; of the methods here, only this one can add new fields to the stored
        /// entity.
        /// </summary>
        public void WriteUniversalExtendData()
        {
            if (String.IsNullOrEmpty(_curMainSchemaName))
            {
                return;
            }
            // Values taken straight from RevitModel keep their runtime types, and those types
            // decide each field's kind in SetFieldValue.
            this._totalData[ProjectSetFieldName] = RevitModel.Current().ProjectInfoSettingTable;
            this._totalData[IsFirstOpenFieldName] = RevitModel.Current().IsFirstSetProject;
            this._totalData[WallFaceSetFieldName] = RevitModel.Current().WallRefValue;
            this._totalData[FloorFaceSetFieldName] = RevitModel.Current().GroundRefValue;
            this._totalData[IsSplitColumnFieldName] = RevitModel.Current().BreakByFloor;
            this._totalData[FloorSplitSetFieldName] = RevitModel.Current().FloorBelongValue;
            this._totalData[IsDocumentChangedFieldName] = RevitModel.Current().DocumentChanged;
            this._totalData[ParentChildRelationFieldName] = RevitModel.Current().ChildParentTable;
            // Dictionaries with list values have no matching field kind, so they are stored as
            // JSON strings and decoded by GetWallAttchElement and GetNoParentElement.
            String docaString = _json.Serialize(RevitModel.Current().WallAttchElementTable);
            this._totalData[WallAttachElementFieldName] = docaString;
            String noParentString = _json.Serialize(RevitModel.Current().NoParentElemTable);
            this._totalData[NoParentElementFieldName] = noParentString;
            //界面映射信息 文档的所有RevitData对象
            Dictionary<String, Dictionary<String, String>> elemTransData
                = new Dictionary<String, Dictionary<String, String>>();
            // Keyed by each RevitData's UniqueID as text. Inner keys and values are each
            // JSON-encoded, and the outer dictionary is encoded once more, the layout that
            // SetElementTransData writes and GetElementTransData decodes.
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                int uId = rvtData.UniqueID;
                String uidStr = uId.ToString();
                Dictionary<String, String> recordRevitData = new Dictionary<string, string>();
                foreach (var kv in rvtData.ElementTransData)
                {

                    recordRevitData[this._json.Serialize(kv.Key)] = this._json.Serialize(kv.Value);
                }
                elemTransData[uidStr] = recordRevitData;
            }
            this._totalData[ElementTransDataFieldName] = this._json.Serialize(elemTransData);
            //导出报告数据
            string reportNum = GetExportReportNum();
            _totalData[ExportReportNumFieldName] = reportNum;
            string reportData = GetExportReportData();
            _totalData[ExportReportDataFieldName] = reportData;

            //用户选择的构件
            Dictionary<int, HashSet<QCElementInfo>> elements = GetExportElementData();
            string elementItemStr = string.Empty;
            if (elements != null && elements.Count > 0)
            {
                elementItemStr = GetExportElementDataStr(elements);
            }
            _totalData[ExportElementDataFieldName] = elementItemStr;

            //用户选择的楼层
            List<GFloor> floors = GetExportFloorData();
            string floorItemStr = string.Empty;
            if (floors != null && floors.Count > 0)
            {
                floorItemStr = _json.Serialize(floors);
            }
            _totalData[ExportFloorDataFieldName] = floorItemStr;

            //楼层归属数据
            Dictionary<String, Dictionary<String, String>> floorBelongData =
            new Dictionary<String, Dictionary<String, string>>();
            // Element ids are stored as integer values; e.g. a floor holding elements 101 and 205
            // becomes the JSON array [101,205] under that floor's JSON. GetFloorBelongData turns
            // them back into elements.
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                int uniqueId = rvtData.UniqueID;
                Dictionary<String, String> recordRevitData = new Dictionary<string, string>();
                foreach (var kv in rvtData.FloorBelongTable)
                {
                    string floorItem = _json.Serialize(kv.Key);
                    List<int> eleIds = new List<int>();
                    foreach (var item in kv.Value)
                    {
                        eleIds.Add(item.Id.IntegerValue);
                    }
                    string eleItems = _json.Serialize(eleIds);
                    recordRevitData[floorItem] = eleItems;
                }
                floorBelongData[uniqueId.ToString()] = recordRevitData;
            }
            _totalData[FloorBelongDataFieldName] = _json.Serialize(floorBelongData);

            //映射界面信息 文档中所有的revitdata
            Dictionary<String, Dictionary<String, String>> normerixTypeTableData
                = new Dictionary<String, Dictionary<String, String>>();
            // Unlike the element transfer data, only the keys are JSON-encoded here and the values
            // stay plain strings.
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                RevitData rvtDataItem = rvtData;
                Dictionary<String, String> recordRevitData = new Dictionary<string, string>();
                foreach (var kv in rvtDataItem.NORMERIXTypeTable)
                {
                    recordRevitData[this._json.Serialize(kv.Key)] = kv.Value;
                }
                normerixTypeTableData[rvtDataItem.UniqueID.ToString()] = recordRevitData;
            }
            _totalData[NORMERIXTypeTableFieldName] = this._json.Serialize(normerixTypeTableData);

            Dictionary<String, Dictionary<String, int>> visibleTableData;
            //构件显隐数据的存储
            visibleTableData = new Dictionary<String, Dictionary<String, int>>();
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                RevitData rvtDataItem = rvtData;
                Dictionary<String, int> recordRevitData = new Dictionary<string, int>();
                foreach (var kv in rvtDataItem.VData.SymbolVisibleTable)
                {
                    recordRevitData[this._json.Serialize(kv.Key)] = kv.Value;
                }
                visibleTableData[rvtDataItem.UniqueID.ToString()] = recordRevitData;
            }
            // With no RevitData entries the field is an empty string rather than the JSON of an
            // empty dictionary; GetSymbolVisibleTable treats both as empty.
            string symVisibleDataStr = string.Empty;
            if (visibleTableData.Count > 0)
            {
                symVisibleDataStr = this._json.Serialize(visibleTableData);
            }
            _totalData[SymbolVisibleTableFieldName] = symVisibleDataStr;

            // The variable is reused for the floor visibility table, which has the same layout.
            visibleTableData = new Dictionary<String, Dictionary<String, int>>();
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                RevitData rvtDataItem = rvtData;
                Dictionary<String, int> recordRevitData = new Dictionary<string, int>();
                foreach (var kv in rvtDataItem.VData.FloorVisibleTable)
                {
                    recordRevitData[this._json.Serialize(kv.Key)] = kv.Value;
                }
                visibleTableData[rvtDataItem.UniqueID.ToString()] = recordRevitData;
            }
            string floorVisibleData = string.Empty;
            if (visibleTableData.Count > 0)
            {
                floorVisibleData = this._json.Serialize(visibleTableData);
            }
            _totalData[FloorVisibleTableFieldName] = floorVisibleData;

            //位置的ID识别号
            String locStr = GetProjectId();
            // The project id is read back from storage and written again unchanged.
            this._totalData[ProjectIdFieldName] = locStr;

            //楼层配置信息
            Dictionary<String, List<ElementSetNode>> floorSetData
                = FloorModel.Current().FloorSettingInfoTable.Keys.ToDictionary(
                    id => id.ToString(), id => FloorModel.Current().FloorSettingInfoTable[id]);
            // The floor settings table's keys are turned into strings with ToString first, because
            // JavaScriptSerializer needs string keys for dictionaries.
            string floorSetDataStr = this._json.Serialize(floorSetData);
            _totalData[FloorSetInfoFieldName] = floorSetDataStr;
            //楼层配置界面存储的信息
            _totalData[RFloorTypeFieldName] = FloorModel.Current().CurFloorType;

            //标准构件库检查工具的检查结果
            String curElementSetTable = GetCheckResult();
            // The check results are read back from storage and written again, like the export
            // values.
            _totalData[LSResultFieldName] = curElementSetTable;
            //GQI中题板控制 前后颜色改变 记录信息的存储
            Dictionary<string, string> titleControlSet = GetGraphicTable();
            // A missing graphic table is stored as an empty string, which gives the field a string
            // type instead of a map; GetGraphicTable then returns null, because the stored value
            // is not a string dictionary.
            if (null == titleControlSet)
                _totalData[GraphicTableFieldName] = string.Empty;
            else
                _totalData[GraphicTableFieldName] = titleControlSet;

            //用户忽略检查结果 忽略项存放
            string ignoredCheckResult = GetIgnoreCheckResult();
            // The ignored items are read back and stored again unchanged.
            _totalData[IgnoreResultFieldName] = ignoredCheckResult;
            //用户选择的标高
            _totalData[ChosedRFloorFieldName] = _json.Serialize(FloorModel.Current().LevelSelectTable);

            // Writes all collected fields; the schema is rebuilt when its key set differs from the
            // stored one.
            WriteExtensiveData(this._totalData, this._curMainSchemaName);
        }

        /// <summary>
        /// 读取完整的数据信息Dictionary
        /// </summary>
        /// <returns></returns>
        private Dictionary<String, object> ReadExtensiveData(String schemaName)
        {
            // Passes null so that reading never builds a schema; null comes back when the schema,
            // the DataStorage or its entity is missing.
            Schema schema = GetSchemaByName(schemaName, null);
            if (null == schema)
            {
                return null;
            }
            Dictionary<String, object> extDataStruct
                = GetExtensiveDataBySchema(schema);
            return extDataStruct;
        }

        private Dictionary<String, object> GetExtensiveDataBySchema(Schema schema)
        {
            //1.根据现有的schema返回对应的DataStorage
            DataStorage ds = GetDataStorage();
            if (null == ds)
            {
                return null;
            }
            //2.根据schema在DataStorage上的占位返回相对应的Entity
            Entity entity_use = ds.GetEntity(schema);
            if (null == entity_use)
            {
                return null;
            }
            Dictionary<String, Object> objInfo = GetExtensiveDataFromEntity(entity_use);
            return objInfo;
        }

        /// <summary>
        /// Turns each field of the entity into a dictionary entry. Entity values are expanded into
        /// nested dictionaries, the shape that RecursiveSetValue searches and WriteExtensiveData
        /// writes back.
        /// </summary>
        private Dictionary<String, Object> GetExtensiveDataFromEntity(Entity entity, bool isRecursive = true)
        {
            Dictionary<String, object> dataStruct = new Dictionary<string, object>();
            if (null != entity.Schema)
            {
                //3.针对于某个Schema,ListFields()返回schema中的所有Field,得到Field然后读取
                foreach (Autodesk.Revit.DB.ExtensibleStorage.Field field in entity.Schema.ListFields())
                {
                    //对于每个Field,GetData
                    object value = GetEntityDataByField(entity, field);
                    // Sub-entities that were never set are not valid and are left out, so their
                    // field name is missing from the result.
                    if (value.GetType().Equals(typeof(Entity)) && isRecursive)
                    {
                        Entity entity_test = value as Entity;
                        if (null != entity_test && entity_test.IsValid())
                        {
                            value = GetExtensiveDataFromEntity(entity_test);
                        }
                        else
                        {
                            continue; //skip the null value
                        }
                    }
                    dataStruct.Add(field.FieldName, value);
                }
            }
            return dataStruct;
        }
        /// <summary>
        /// 根据传入的实体，和实体中的字段名，直接返回其中的一段数据
        /// </summary>
        /// <param name="entity">包含数据的解析实体</param>
        /// <param name="fieldName">需要获得值的域名</param>
        /// <returns></returns>
        private object GetEntityDataByFieldName(Entity entity, string fieldName)
        {
            // Looks the field up by name in the entity's own schema only, without going into
            // sub-entities.
            return GetEntityDataByField(entity, entity.Schema.GetField(fieldName));
        }

        /// <summary>
        /// Reads a field with the getter that matches its container and value type. Array fields
        /// and unlisted types give null, and length values are read in millimetres to match how
        /// they were written.
        /// </summary>
        private object GetEntityDataByField(Entity entity, Field field)
        {
            object value = null;
            switch (field.ContainerType)
            {
                // Map fields come back as an IDictionary of string to string or of string to
                // Entity, depending on the declared value type.
                case ContainerType.Map:
                    if (field.ValueType.Equals(typeof(string)))
                    {
                        value = entity.Get<IDictionary<string, string>>(field);
                    }
                    else if (field.ValueType.Equals(typeof(Entity)))
                    {
                        value = entity.Get<IDictionary<String, Entity>>(field);
                    }
                    break;
                case ContainerType.Array:
                    break;
                case ContainerType.Simple:
                    switch (field.ValueType.Name)
                    {
                        case "Double":
                            value = entity.Get<double>(field, DisplayUnitType.DUT_MILLIMETERS);
                            break;
                        case "Single":
                            value = entity.Get<Single>(field, DisplayUnitType.DUT_MILLIMETERS);
                            break;
                        case "XYZ":
                            value = entity.Get<XYZ>(field, DisplayUnitType.DUT_MILLIMETERS);
                            break;
                        case "UV":
                            value = entity.Get<UV>(field, DisplayUnitType.DUT_MILLIMETERS);
                            break;
                        case "Int32":
                            value = entity.Get<int>(field);
                            break;
                        case "Int16":
                            value = entity.Get<Int16>(field);
                            break;
                        case "Byte":
                            value = entity.Get<Byte>(field);
                            break;
                        case "Boolean":
                            value = entity.Get<bool>(field);
                            break;
                        case "String":
                            value = entity.Get<string>(field);
                            break;
                        case "ElementId":
                            value = entity.Get<ElementId>(field);
                            break;
                        case "Guid":
                            value = entity.Get<Guid>(field);
                            break;
                        case "Entity":
                            value = entity.Get<Entity>(field);
                            break;
                    }
                    break;
            }
            return value;
        }
        /// <summary>
        /// 通过需要的key直接返回当前schema存储的字段信息
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="dataStruct"></param>
        /// <returns></returns>
        private object GetValueFromDataStruct(string fieldName,
            Dictionary<String, Object> dataStruct)
        {
            // The same depth-first search as RecursiveSetValue, but read-only: the first leaf
            // whose key matches is returned, nested dictionaries are searched as soon as they are
            // reached, and null means no match or no data.
            if (null == dataStruct)
            {
                return null;
            }
            foreach (KeyValuePair<string, object> kv in dataStruct)
            {
                if (kv.Value.GetType().Equals(typeof(Dictionary<String, Object>)))
                {
                    object obj = GetValueFromDataStruct(fieldName, kv.Value as Dictionary<string, object>);
                    //对于嵌套的字典数据，分别递归搜寻
                    if (null != obj)
                    {
                        return obj;
                    }
                }
                else
                {
                    if (String.Compare(kv.Key, fieldName) == 0)
                    {
                        return kv.Value;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 依次递归扫描entity中嵌套的字段，当字段名字符串和参数字符相同时直接返回对应的数值
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private object RecursiveGetValue(Entity entity, string fieldName, bool isRecursive = true)
        {
            // Scans the entity's fields for one named fieldName. A matching simple or map field
            // returns its value, while a matching Entity field is searched inside for a field of
            // the same name.
            if (null != entity.Schema)
            {
                foreach (Field field in entity.Schema.ListFields())
                {
                    if (String.Compare(field.FieldName, fieldName) == 0)
                    {
                        //对于每个Field,GetData
                        object value = GetEntityDataByField(entity, field);
                        // For a matching Entity field, the search goes on inside it under the same
                        // name; if nothing turns up there, the loop moves on to the remaining
                        // fields.
                        if (value.GetType().Equals(typeof(Entity)) && isRecursive)
                        {
                            Entity entity_test = value as Entity;
                            if (null != entity_test && entity_test.IsValid())
                            {
                                object tmp = RecursiveGetValue(entity_test, fieldName);
                                if (null != tmp)
                                {
                                    return tmp;
                                }
                            }
                            else
                            {
                                // A sub-entity that was never set is not valid and is skipped.
                                continue; //skip the null value
                            }
                        }
                        else
                        {
                            return value;
                        }
                    }
                }
            }
            // Null when no field matches; each GetXxx method turns that into its own default.
            return null;
        }

        /// <summary>
        /// 工具提供的扩展数据都是单一文档下的，结公共属性将其转正
        /// </summary>
        /// <returns></returns>
        private object GetSpecificFieldValue(string fieldName)
        {
            // Reads one field by name from the stored entity of the current main schema and
            // returns null at the first missing step: no schema name, no registered schema, no
            // DataStorage or no entity.
            if (String.IsNullOrEmpty(_curMainSchemaName))
                return null;
            Schema schema = GetSchemaByName(_curMainSchemaName, null);
            if (null == schema)
            {
                return null;
            }
            DataStorage ds = GetDataStorage();
            if (null == ds)
            {
                return null;
            }

            // The entity is cached in _totalEntity and replaced on every call.
            _totalEntity = ds.GetEntity(schema);
            if (null == _totalEntity)
            {
                return null;
            }
            object value
                = RecursiveGetValue(_totalEntity, fieldName);
            return value;
        }

        #region 辨别检查工作界处理
        /// <summary>
        /// 存储工程设置
        /// </summary>
        /// <param name="setVal"></param>
        public void SetProjectSetInfo(IDictionary<string, string> setVal)
        {
            // Goes through GetInstance only to rebind the shared instance to _curDoc and refresh
            // the schema name; the value is written only if the field is already stored.
            GetInstance(_curDoc).SetExtensiveDataByField(ProjectSetFieldName, setVal);
        }
        /// <summary>
        /// 获取工程设置
        /// </summary>
        /// <returns></returns>
        public Dictionary<String, String> GetProjectSetInfo()
        {
            // Only a value whose runtime type is exactly Dictionary<string,string> is returned;
            // any other stored type gives null.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(ProjectSetFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(Dictionary<String, String>)))
                {
                    return (Dictionary<String, string>)pfInfo;
                }
            }
            return null;
        }
        /// <summary>
        /// 是否第一次打开
        /// </summary>
        /// <param name="setVal"></param>
        public void SetIsFirstOpen(bool setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(IsFirstOpenFieldName, setVal);
        }
        /// <summary>
        /// 获取是否第一打开
        /// </summary>
        public bool GetIsFirstOpen()
        {
            // A missing or non-bool value reads as true, so the project counts as opened for the
            // first time.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(IsFirstOpenFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(bool)))
                {
                    return (bool)pfInfo;
                }
            }
            return true;  //default value
        }

        /// <summary>
        /// 设置墙面判定设定值
        /// </summary>
        /// <param name="setVal"></param>
        public void SetWallFaceSetVal(double setVal)
        {
            // A double is stored as a length field, so it is written and read back in millimetres.
            GetInstance(_curDoc).SetExtensiveDataByField(WallFaceSetFieldName, setVal);
        }

        /// <summary>
        /// 获取墙面判定设定值
        /// </summary>
        /// <returns></returns>
        public double GetWallFaceSetVal()
        {
            // -1.0 marks that no value is stored or that the stored value is not a double.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(WallFaceSetFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(double)))
                {
                    return (double)pfInfo;
                }
            }
            return -1.0;
        }
        /// <summary>
        /// 设置楼地面的判定值
        /// </summary>
        /// <param name="setVal"></param>
        public void SetFloorFaceSetVal(double setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(FloorFaceSetFieldName, setVal);
        }

        /// <summary>
        /// 获取楼地面的判定值
        /// </summary>
        /// <returns></returns>
        public double GetFloorFaceSetVal()
        {
            // Same default as GetWallFaceSetVal: -1.0 when nothing usable is stored.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(FloorFaceSetFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(double)))
                {
                    return (double)pfInfo;
                }
            }
            return -1.0;
        }
        /// <summary>
        /// 设置柱是否依据楼层拆分
        /// </summary>
        /// <param name="setVal"></param>
        public void SetIsSplitColumn(bool setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(IsSplitColumnFieldName, setVal);
        }
        /// <summary>
        /// 获取柱是否依据楼层拆分
        /// </summary>
        public bool GetIsSplitColumn()
        {
            // Defaults to true when no bool is stored.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(IsSplitColumnFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(bool)))
                {
                    return (bool)pfInfo;
                }
            }
            return true;
        }
        /// <summary>
        /// 设置楼层归属
        /// </summary>
        /// <param name="setVal"></param>
        public void SetFloorSplitSetVal(double setVal)
        {
            // Written as a double length field in millimetres, like the face settings.
            GetInstance(_curDoc).SetExtensiveDataByField(FloorSplitSetFieldName, setVal);
        }
        /// <summary>
        /// 获取楼层归属
        /// </summary>
        public double GetFloorSplitSetVal()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(FloorSplitSetFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(double)))
                {
                    return (double)pfInfo;
                }
            }
            return -1.0;
        }
        /// <summary>
        /// 设置文档是否发生了改变
        /// </summary>
        /// <returns></returns>
        public void SetIsDocumentChanged(bool setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(IsDocumentChangedFieldName, setVal);
        }

        /// <summary>
        /// 获取此文档是否发生了改变
        /// </summary>
        public bool GetIsDocumentChanged()
        {
            // Defaults to false when nothing is stored, so an unsaved document reads as unchanged.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(IsDocumentChangedFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(bool)))
                {
                    return (bool)pfInfo;
                }
            }
            return false;
        }

        public void SetParentChildRelation(Dictionary<string, string> setVal)
        {
            // Written as a map field, and only when the field is already stored; a new key is
            // never added here.
            GetInstance(_curDoc).SetExtensiveDataByField(ParentChildRelationFieldName, setVal);
        }
        /// <summary>
        /// 用户建模设置，设定的父子构件关系的对应字典
        /// </summary>
        public Dictionary<string, string> GetParentChildRelation()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(ParentChildRelationFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(Dictionary<String, String>)))
                {
                    return (Dictionary<string, string>)pfInfo;
                }
            }
            return null;
        }

        public void SetWallAttchElement(Dictionary<string, IList<string>> setVal)
        {
            // Encoded as JSON here because a dictionary of lists has no field kind;
            // GetWallAttchElement decodes the same format.
            string docaString = _json.Serialize(setVal);
            GetInstance(_curDoc).SetExtensiveDataByField(WallAttachElementFieldName, docaString);
        }

        public Dictionary<string, IList<string>> GetWallAttchElement()
        {
            // Uses RevitModel's current document rather than _curDoc, which also rebinds the
            // shared instance to that document for every later call.
            object value =
                GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(WallAttachElementFieldName);
            if (null != value)
            {
                // The cast expects the string that both writers of this field store.
                string docaString = (string)value;
                if (!String.IsNullOrEmpty(docaString))  //must be non null string
                {
                    return _json.Deserialize<Dictionary<string, IList<string>>>(docaString);
                }
            }
            return null;
        }

        public void SetNoParentElement(Dictionary<string, List<int>> setVal)
        {
            // Encoded as JSON for the same reason as the wall attachment table; GetNoParentElement
            // decodes it.
            string noParentString = _json.Serialize(setVal);
            GetInstance(_curDoc).SetExtensiveDataByField(NoParentElementFieldName, noParentString);
        }

        public Dictionary<string, List<int>> GetNoParentElement()
        {
            object value =
                GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(NoParentElementFieldName);
            if (null != value)
            {
                string noParentString = (string)value;
                if (!String.IsNullOrEmpty(noParentString))  //must be non null string
                {
                    return _json.Deserialize<Dictionary<string, List<int>>>(noParentString);
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the element transfer data for every RevitData in the same double-encoded JSON
        /// layout that WriteUniversalExtendData uses.
        /// </summary>
        public void SetElementTransData()
        {
            Dictionary<String, Dictionary<String, String>> elemTransData
                = new Dictionary<String, Dictionary<String, String>>();
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                int uId = rvtData.UniqueID;
                String uidStr = uId.ToString();
                Dictionary<String, String> recordRevitData = new Dictionary<string, string>();
                foreach (var kv in rvtData.ElementTransData)
                {

                    recordRevitData[this._json.Serialize(kv.Key)] = this._json.Serialize(kv.Value);
                }
                elemTransData[uidStr] = recordRevitData;
            }
            string doc = this._json.Serialize(elemTransData);
            GetInstance(_curDoc).SetExtensiveDataByField(ElementTransDataFieldName, doc);
        }

        /// <summary>
        /// Decodes into a dictionary keyed by integer UniqueID, each mapping a FamilyTag to its
        /// ElementTransInfo.
        /// </summary>
        public Dictionary<int, Dictionary<FamilyTag, ElementTransInfo>> GetElementTransData()
        {
            object value =
                GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(ElementTransDataFieldName);
            if (null != value)
            {
                string doc = (string)value;
                if (!String.IsNullOrEmpty(doc))  //must be non null string
                {
                    Dictionary<String, Dictionary<String, String>> elemTransData
                    = this._json.Deserialize<Dictionary<String, Dictionary<String, String>>>(doc);
                    if (null == elemTransData)
                    {
                        return null;
                    }
                    Dictionary<int, Dictionary<FamilyTag, ElementTransInfo>> result
                        = new Dictionary<int, Dictionary<FamilyTag, ElementTransInfo>>();
                    foreach (var kv in elemTransData)
                    {
                        int uid = -1;
                        // Entries whose key does not parse as an integer are skipped.
                        if (Int32.TryParse(kv.Key, out uid))
                        {
                            Dictionary<FamilyTag, ElementTransInfo> tmp
                                = new Dictionary<FamilyTag, ElementTransInfo>(FamilyTagComparer.Comparer);
                            foreach (var val in kv.Value)
                            {
                                tmp[this._json.Deserialize<FamilyTag>(val.Key)]
                                    = this._json.Deserialize<ElementTransInfo>(val.Value);
                            }
                            result[uid] = tmp;
                        }
                    }
                    return result;
                }
            }
            return null;
        }

        public void SetExportReportNum(string setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(ExportReportNumFieldName, setVal);
        }
        public string GetExportReportNum()
        {
            // Empty string when nothing is stored; WriteUniversalExtendData writes whatever this
            // returns back into the field.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(ExportReportNumFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    return (string)pfInfo;
                }
            }
            return string.Empty;
        }

        public void SetExportReportData(string setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(ExportReportDataFieldName, setVal);
        }
        public string GetExportReportData()
        {
            // Same pattern: the stored string, or empty when absent or not a string.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(ExportReportDataFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    return (string)pfInfo;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 导出编辑界面，构件编辑界面数据的存储
        /// </summary>
        /// <param name="setVal"></param>
        private string GetExportElementDataStr(Dictionary<int, HashSet<QCElementInfo>> setVal)
        {
            // Encodes the selection as nested lists of strings, each inner list JSON-encoded
            // before it is added to its parent: an outer entry is [id, items], an item is
            // [Category, details] and a detail is [Name, tags, flags]. Example: id 7 with one item
            // gives one outer string decoding to ["7", s], where s decodes to a list of one item
            // string.
            List<string> lstQCItems = new List<string>();
            foreach (var kv in setVal)
            {
                List<string> lstVal = new List<string>();
                lstVal.Add(kv.Key.ToString());
                List<string> lstItem = new List<string>();
                foreach (var item in kv.Value)
                {
                    List<string> lstDetail = new List<string>();
                    foreach (var detail in item.Detail)
                    {
                        List<string> lstPair = new List<string>();
                        Dictionary<FamilyTag, bool> dicTag = detail.Tag;
                        List<FamilyTag> lstTags = new List<FamilyTag>();
                        List<bool> lstBools = new List<bool>();
                        // Tags and their on/off flags are split into two parallel lists from one
                        // enumeration, so position i in one list matches position i in the other.
                        foreach (var pair in dicTag)
                        {
                            lstTags.Add(pair.Key);
                            lstBools.Add(pair.Value);
                        }
                        lstPair.Add(detail.Name);
                        lstPair.Add(_json.Serialize(lstTags));
                        lstPair.Add(_json.Serialize(lstBools));
                        lstDetail.Add(_json.Serialize(lstPair));
                    }
                    List<string> lstCategoryPair = new List<string>();
                    lstCategoryPair.Add(item.Category);
                    lstCategoryPair.Add(_json.Serialize(lstDetail));
                    lstItem.Add(_json.Serialize(lstCategoryPair));
                }
                lstVal.Add(_json.Serialize(lstItem));
                lstQCItems.Add(_json.Serialize(lstVal));
            }
            return _json.Serialize(lstQCItems);
        }

        /// <summary>
        /// 导出编辑界面，构件编辑界面数据的存储
        /// </summary>
        /// <param name="setVal"></param>
        public void SetExportElementData(Dictionary<int, HashSet<QCElementInfo>> setVal)
        {
            // Encoded with GetExportElementDataStr, the format that GetExportElementData decodes.
            string result = GetExportElementDataStr(setVal);
            GetInstance(_curDoc).SetExtensiveDataByField(ExportElementDataFieldName, result);
        }

        public Dictionary<int, HashSet<QCElementInfo>> GetExportElementData()
        {
            // Reverses GetExportElementDataStr by decoding one JSON layer per nesting level;
            // QCElementInfoComparer decides which decoded items count as duplicates in each set.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(ExportElementDataFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    string str = (string)pfInfo;
                    if (!String.IsNullOrEmpty(str))
                    {
                        List<string> lstStrs = _json.Deserialize<List<string>>(str);
                        if (null == lstStrs)
                        {
                            return null;
                        }
                        var result = new Dictionary<int, HashSet<QCElementInfo>>();
                        foreach (var strLoop in lstStrs)
                        {
                            var set = new HashSet<QCElementInfo>(QCElementInfoComparer.Comparer);
                            int uniqueId = -1;
                            var lstItem = _json.Deserialize<List<string>>(strLoop);
                            // Position 0 of an outer entry is the id and position 1 the encoded
                            // item list; an id that does not parse leaves uniqueId at -1.
                            for (int i = 0; i < lstItem.Count; i++)
                            {
                                if (i == 0)
                                {
                                    Int32.TryParse(lstItem[i], out uniqueId);
                                }
                                else
                                {
                                    var lstStrPair = _json.Deserialize<List<string>>(lstItem[i]);
                                    foreach (var pairStr in lstStrPair)
                                    {
                                        var pair = _json.Deserialize<List<string>>(pairStr);
                                        // Empty item lists are skipped, and so are empty detail
                                        // lists below.
                                        if (pair.Count == 0)
                                        {
                                            continue;
                                        }
                                        var info = new QCElementInfo();
                                       
                                        for (int j = 0; j < pair.Count; j++)
                                        {
                                            // Position 0 is the category and position 1 the
                                            // encoded detail list.
                                            if (j == 0)
                                            {
                                                info.Category = pair[j];
                                            }
                                            if (j == 1)
                                            {
                                                var lstDetails = _json.Deserialize<List<string>>(pair[j]);
                                                foreach (var detailStr in lstDetails)
                                                {
                                                    var lstDetail = _json.Deserialize<List<string>>(detailStr);
                                                    if (lstDetail.Count == 0)
                                                    {
                                                        continue;
                                                    }
                                                    var detailInfo = new QCElementDetail();
                                                    for (int k = 0; k < lstDetail.Count; k++)
                                                    {
                                                        if (k == 0)
                                                        {
                                                            detailInfo.Name = lstDetail[k];
                                                        }
                                                        // Position 1 holds the tags and position 2 the
                                                        // matching flags, read together here so that
                                                        // lstTags[l] gets lstOnOrOff[l].
                                                        if (k == 1)
                                                        {
                                                            var lstTags
                                                                = _json.Deserialize<List<FamilyTag>>(lstDetail[k]);
                                                            var lstOnOrOff
                                                                = _json.Deserialize<List<bool>>(lstDetail[k + 1]);
                                                            for (int l = 0; l < lstTags.Count; l++)
                                                            {
                                                                detailInfo.Tag[lstTags[l]] = lstOnOrOff[l];
                                                            }
                                                        }
                                                    }
                                                    info.Detail.Add(detailInfo);
                                                }
                                            }
                                        }
                                        set.Add(info);
                                    }
                                    // The set is stored under the id once position 1 has been
                                    // processed.
                                    result[uniqueId] = set;
                                }
                            }
                        }
                        return result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 用户选择的导出楼层
        /// </summary>
        /// <param name="floors"></param>
        public void SetExportFloorData(List<GFloor> floors)
        {
            // Stored as the JSON array of the chosen floors.
            GetInstance(_curDoc).SetExtensiveDataByField(ExportFloorDataFieldName, _json.Serialize(floors));
        }

        public List<GFloor> GetExportFloorData()
        {
            // Uses RevitModel's current document, which rebinds the shared instance to it.
            object pfInfo = GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(ExportFloorDataFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    string str = (string)pfInfo;
                    if (!String.IsNullOrEmpty(str))
                    {
                        List<GFloor> data = _json.Deserialize<List<GFloor>>(str);
                        return data;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 楼层归属数据
        /// </summary>
        public void SetFloorBelongData()
        {
            // Rebuilds the floor ownership data in the layout WriteUniversalExtendData uses: each
            // floor's JSON maps to the JSON array of its element ids.
            Dictionary<String, Dictionary<String, String>> floorBelongData =
                new Dictionary<String, Dictionary<String, string>>();
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                int uId = rvtData.UniqueID;
                Dictionary<String, String> recordRevitData = new Dictionary<string, string>();
                foreach (var kv in rvtData.FloorBelongTable)
                {
                    string floorItem = _json.Serialize(kv.Key);
                    List<int> eleIds = new List<int>();
                    foreach (var item in kv.Value)
                    {
                        eleIds.Add(item.Id.IntegerValue);
                    }
                    string eleItems = _json.Serialize(eleIds);
                    recordRevitData[floorItem] = eleItems;
                }
                floorBelongData[uId.ToString()] = recordRevitData;
            }
            GetInstance(_curDoc).SetExtensiveDataByField(FloorBelongDataFieldName, _json.Serialize(floorBelongData));
        }

        /// <summary>
        /// Turns stored ids back into elements: each UniqueID key is matched to its RevitData, and
        /// each id is looked up in that RevitData's document.
        /// </summary>
        public Dictionary<int, Dictionary<GFloor, HashSet<Element>>> GetFloorBelongData()
        {
            object value =
                GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(FloorBelongDataFieldName);
            if (null != value)
            {
                string doc = (string)value;
                if (!String.IsNullOrEmpty(doc))  //must be non null string
                {
                    Dictionary<String, Dictionary<String, String>> floorBelongData
                        = this._json.Deserialize<Dictionary<String, Dictionary<String, String>>>(doc);
                    if (null == floorBelongData)
                    {
                        return null;
                    }
                    Dictionary<int, Dictionary<GFloor, HashSet<Element>>> result
                        = new Dictionary<int, Dictionary<GFloor, HashSet<Element>>>();
                    foreach (var kv in floorBelongData)
                    {
                        int uId = -1;
                        if (Int32.TryParse(kv.Key, out uId))
                        {
                            // Entries whose RevitData can no longer be found are dropped.
                            RevitData rvtData = RevitModel.FindRevtiDataById(uId);
                            if (null == rvtData)
                            {
                                continue;
                            }
                            Dictionary<GFloor, HashSet<Element>> tmp
                                = new Dictionary<GFloor, HashSet<Element>>(GFloorInfoComparer.Comparer);
                            foreach (var val in kv.Value)
                            {
                                GFloor floorItem = this._json.Deserialize<GFloor>(val.Key);
                                // The comparer given to the set decides which elements count as
                                // equal.
                                HashSet<Element> eles = new HashSet<Element>(RevitExport.GALMEDEX.ElementComparer.g_Comparer);
                                List<int> eleIds = this._json.Deserialize<List<int>>(val.Value);
                                foreach (var item in eleIds)
                                {
                                    Element ele = rvtData.Document.
                                        GetElement(new ElementId(item));
                                    // Ids whose element no longer exists are left out, so a set
                                    // can hold fewer elements than the stored list.
                                    if (null != ele)
                                    {
                                        eles.Add(ele);
                                    }
                                }
                                tmp[floorItem]
                                    = eles;
                            }
                            result[uId] = tmp;
                        }
                    }
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Only the FamilyTag keys are JSON-encoded; the values stay plain strings, as in
        /// WriteUniversalExtendData.
        /// </summary>
        public void SetNORMERIXTypeTable()
        {
            //界面映射信息 文档中所有的revitdata
            Dictionary<String, Dictionary<String, String>> normerixTypeTableData
                = new Dictionary<String, Dictionary<String, String>>();
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                Dictionary<String, String> recordRevitData = new Dictionary<string, string>();
                foreach (var kv in rvtData.NORMERIXTypeTable)
                {
                    recordRevitData[this._json.Serialize(kv.Key)] = kv.Value;
                }
                normerixTypeTableData[rvtData.UniqueID.ToString()] = recordRevitData;
            }
            GetInstance(_curDoc).SetExtensiveDataByField(NORMERIXTypeTableFieldName, this._json.Serialize(normerixTypeTableData));
        }

        /// <summary>
        /// Decodes into integer UniqueID keys, each mapping a FamilyTag to its stored string;
        /// non-integer keys are skipped.
        /// </summary>
        public Dictionary<int, Dictionary<FamilyTag, string>> GetNORMERIXTypeTable()
        {
            object value =
                GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(NORMERIXTypeTableFieldName);
            if (null != value)
            {
                string doc = (string)value;
                if (!String.IsNullOrEmpty(doc))  //must be non null string
                {
                    Dictionary<String, Dictionary<String, String>> normerixTypeData
                        = this._json.Deserialize<Dictionary<String, Dictionary<String, String>>>(doc);
                    if (null == normerixTypeData)
                    {
                        return null;
                    }
                    Dictionary<int, Dictionary<FamilyTag, string>> result
                        = new Dictionary<int, Dictionary<FamilyTag, string>>();
                    foreach (var kv in normerixTypeData)
                    {
                        int uid = -1;
                        if (Int32.TryParse(kv.Key, out uid))
                        {
                            Dictionary<FamilyTag, string> tmp
                                = new Dictionary<FamilyTag, string>(FamilyTagComparer.Comparer);
                            foreach (var val in kv.Value)
                            {
                                tmp[this._json.Deserialize<FamilyTag>(val.Key)] = val.Value;
                            }
                            result[uid] = tmp;
                        }
                    }
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Same layout as WriteUniversalExtendData, except that an empty collection is stored as
        /// "{}" rather than an empty string.
        /// </summary>
        public void SetSymbolVisibleTable()
        {
            //构件显隐数据的存储
            Dictionary<String, Dictionary<String, int>> visibleTableData
                = new Dictionary<String, Dictionary<String, int>>();
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                Dictionary<String, int> recordRevitData = new Dictionary<string, int>();
                foreach (var kv in rvtData.VData.SymbolVisibleTable)
                {
                    recordRevitData[this._json.Serialize(kv.Key)] = kv.Value;
                }
                visibleTableData[rvtData.UniqueID.ToString()] = recordRevitData;
            }
            GetInstance(_curDoc).SetExtensiveDataByField(SymbolVisibleTableFieldName,
                this._json.Serialize(visibleTableData));
        }

        /// <summary>
        /// Decodes into integer UniqueID keys mapping FamilyTag to its int value; FamilyTagComparer
        /// decides which tags are the same key.
        /// </summary>
        public Dictionary<int, Dictionary<FamilyTag, int>> GetSymbolVisibleTable()
        {
            object value =
                GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(SymbolVisibleTableFieldName);
            if (null != value)
            {
                string doc = (string)value;
                if (!String.IsNullOrEmpty(doc))  //must be non null string
                {
                    Dictionary<String, Dictionary<String, int>> visibleData
                        = this._json.Deserialize<Dictionary<String, Dictionary<String, int>>>(doc);
                    if (null == visibleData)
                    {
                        return null;
                    }
                    Dictionary<int, Dictionary<FamilyTag, int>> result
                        = new Dictionary<int, Dictionary<FamilyTag, int>>();
                    foreach (var kv in visibleData)
                    {
                        int uid = -1;
                        if (Int32.TryParse(kv.Key, out uid))
                        {
                            Dictionary<FamilyTag, int> tmp
                                = new Dictionary<FamilyTag, int>(FamilyTagComparer.Comparer);
                            foreach (var val in kv.Value)
                            {
                                tmp[this._json.Deserialize<FamilyTag>(val.Key)] = val.Value;
                            }
                            result[uid] = tmp;
                        }
                    }
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Same layout as the symbol table, with GFloor keys.
        /// </summary>
        public void SetFloorVisibleTable()
        {
            //楼层显隐控制信息的存储
            Dictionary<String, Dictionary<String, int>> visibleTableData
                = new Dictionary<String, Dictionary<String, int>>();
            foreach (RevitData rvtData in RevitModel.Current().RevitDataCollection)
            {
                Dictionary<String, int> recordRevitData = new Dictionary<string, int>();
                foreach (var kv in rvtData.VData.FloorVisibleTable)
                {
                    recordRevitData[this._json.Serialize(kv.Key)] = kv.Value;
                }
                visibleTableData[rvtData.UniqueID.ToString()] = recordRevitData;
            }
            GetInstance(_curDoc).SetExtensiveDataByField(FloorVisibleTableFieldName,
                this._json.Serialize(visibleTableData));
        }

        /// <summary>
        /// Decodes GFloor keys, mirroring GetSymbolVisibleTable.
        /// </summary>
        public Dictionary<int, Dictionary<GFloor, int>> GetFloorVisibleTable()
        {
            object value =
                GetInstance(RevitModel.Current().CurDocument).GetSpecificFieldValue(FloorVisibleTableFieldName);
            if (null != value)
            {
                string doc = (string)value;
                if (!String.IsNullOrEmpty(doc))  //must be non null string
                {
                    Dictionary<String, Dictionary<String, int>> visibleData
                        = this._json.Deserialize<Dictionary<String, Dictionary<String, int>>>(doc);
                    if (null == visibleData)
                    {
                        return null;
                    }
                    Dictionary<int, Dictionary<GFloor, int>> result
                        = new Dictionary<int, Dictionary<GFloor, int>>();
                    foreach (var kv in visibleData)
                    {
                        int uid = -1;
                        if (Int32.TryParse(kv.Key, out uid))
                        {
                            // GFloorInfoComparer decides which decoded floors count as the same
                            // key.
                            Dictionary<GFloor, int> tmp
                                = new Dictionary<GFloor, int>(GFloorInfoComparer.Comparer);
                            foreach (var val in kv.Value)
                            {
                                tmp[this._json.Deserialize<GFloor>(val.Key)] = val.Value;
                            }
                            result[uid] = tmp;
                        }
                    }
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// 楼层配置数据
        /// </summary>
        /// <param name="setVal"></param>
        public void SetFloorSetInfo(string setVal)
        {
            // Stored as given; WriteUniversalExtendData puts the JSON of FloorModel's floor
            // settings into this field.
            GetInstance(_curDoc).SetExtensiveDataByField(FloorSetInfoFieldName, setVal);
        }
        /// <summary>
        /// 楼层配置数据
        /// </summary>
        /// <returns></returns>
        public string GetFloorSetInfo()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(FloorSetInfoFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    return (string)pfInfo;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 设置位置的ID识别号
        /// </summary>
        /// <param name="setVal"></param>
        public void SetProjectId(string setVal)
        {
            // Written only when the field is already stored; WriteUniversalExtendData otherwise
            // keeps the stored value.
            GetInstance(_curDoc).SetExtensiveDataByField(ProjectIdFieldName, setVal);
        }
        /// <summary>
        /// 获取位置的ID识别号
        /// </summary>
        /// <returns></returns>
        public string GetProjectId()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(ProjectIdFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    return (string)pfInfo;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Stored as a string; GetFloorType returns an empty string when no string is stored.
        /// </summary>
        public void SetFloorType(string setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(RFloorTypeFieldName, setVal);
        }
        public string GetFloorType()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(RFloorTypeFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    return (string)pfInfo;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 设置库检查工具的检查结果
        /// </summary>
        /// <param name="setVal"></param>
        public void SetCheckResult(string setVal)
        {
            // The result string is stored as given, and WriteUniversalExtendData keeps it.
            GetInstance(_curDoc).SetExtensiveDataByField(LSResultFieldName, setVal);
        }
        /// <summary>
        /// 获取标准构件检查工具获取到的检查结果
        /// </summary>
        /// <returns></returns>
        public string GetCheckResult()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(LSResultFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    return (string)pfInfo;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 设置题板控制功能前后的颜色变化
        /// </summary>
        /// <param name="setVal"></param>
        public void SetGraphicTable(Dictionary<string, string> setVal)
        {
            // Written as a map only if the stored field is already a map field of this name.
            GetInstance(_curDoc).SetExtensiveDataByField(GraphicTableFieldName, setVal);
        }
        /// <summary>
        /// 获取题板控制功能前后的颜色变化
        /// </summary>
        /// <returns></returns>
        public Dictionary<String, string> GetGraphicTable()
        {
            // Null when nothing is stored, or when the field holds the empty string written for a
            // missing table.
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(GraphicTableFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(Dictionary<String, string>)))
                {
                    return (Dictionary<String, string>)pfInfo;
                }
            }
            return null;
        }
        /// <summary>
        /// 设置库检查工具中用户忽略的项
        /// </summary>
        /// <param name="setVal"></param>
        public void SetIgnoreCheckResult(string setVal)
        {
            GetInstance(_curDoc).SetExtensiveDataByField(IgnoreResultFieldName, setVal);
        }
        /// <summary>
        /// 获取用户设置的标准构件检查工具忽略项目
        /// </summary>
        /// <returns></returns>
        public string GetIgnoreCheckResult()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(IgnoreResultFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    return (string)pfInfo;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 用户选择的标高的存储
        /// </summary>
        /// <param name="setVal"></param>
        public void SetChooseRFloor(Dictionary<string, bool> setVal)
        {
            // Encoded as the JSON of a string-to-bool dictionary, the same format
            // WriteUniversalExtendData stores from LevelSelectTable.
            GetInstance(_curDoc).SetExtensiveDataByField(ChosedRFloorFieldName, _json.Serialize(setVal));
        }
        /// <summary>
        /// 用户选择的标高的获取
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, bool> GetChooseRFloor()
        {
            object pfInfo = GetInstance(_curDoc).GetSpecificFieldValue(ChosedRFloorFieldName);
            if (null != pfInfo)
            {
                if (pfInfo.GetType().Equals(typeof(string)))
                {
                    string str = (string)pfInfo;
                    if(!string.IsNullOrEmpty(str))
                    {
                        // Decodes the JSON written by SetChooseRFloor or WriteUniversalExtendData;
                        // an empty or missing value gives null.
                        return _json.Deserialize<Dictionary<string, bool>>(str);
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
