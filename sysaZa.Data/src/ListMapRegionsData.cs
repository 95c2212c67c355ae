/*
 * Holds a list of map regions in memory as a typed DataSet with a single table, MapRegions_List,
 * whose rows are exposed as MapRegion objects with typed properties. InitClass builds the table
 * and its eight columns whenever the set is created or deserialized. The table's NewRowFromBuilder
 * makes every row a MapRegion, which caches its owner table so each property getter can find its
 * column. Callers add rows through AddMapRegion, either a row prepared by NewMapRegion or one
 * built from five strings, and remove them through RemoveMapRegion. Each add, change or removal
 * passes through the table's OnRow overrides, which re-raise the base event to subscribers as a
 * typed MapRegionChangeEvent.
 */
namespace sysaZa.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListMapRegionsData : global::System.Data.DataSet {
        
        /// <summary>
        /// The set's only table, created once in InitClass; the MapRegions property returns this
        /// same instance on every call.
        /// </summary>
        private MapRegionsDataTable tableMapRegions;        
        /// <summary>
        /// Signature shared by the four typed row events of MapRegionsDataTable; the sender is the
        /// table and the argument carries the row and the DataRowAction that the base event
        /// reported.
        /// </summary>
        public delegate void MapRegionChangeEventHandler(object sender, MapRegionChangeEvent e);

        /// <summary>
        ///Initializes a new instance of theListMapRegionsData class.
        ///</summary>
        public ListMapRegionsData() {
            // Builds the table and its columns; without this call the MapRegions property would
            // return null.
            this.InitClass();
        }
        
        /// <summary>
        ///Initializes a new instance of theListMapRegionsData class with the given System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
        ///</summary>
        private ListMapRegionsData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // InitClass must run before GetSerializationData so that the serialized rows are read
            // into a MapRegions_List table that already has the expected columns; the runtime
            // reaches this private constructor when it deserializes the set.
            this.InitClass();
            base.GetSerializationData(info, context);
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MapRegionsDataTable MapRegions {
            get {
                return this.tableMapRegions;
            }
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing the Tables and Relations collections out
        /// as code; InitClass rebuilds the schema instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IgnoreSchema skips any schema embedded in the XML and loads only data that fits the
        /// table and columns InitClass already built; data that does not match is dropped.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            base.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            base.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after the write so that XmlSchema.Read parses from the start;
            // without this the reader would begin at the end and find nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Sets the set's name and XML namespace, which appear in written XML and schema, then
        /// creates the single table and registers it in Tables so that base operations such as
        /// ReadXml and WriteXmlSchema can see it.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListMapRegionsData";
            this.Namespace = "http://tempuri.org/ListMapRegionsData.xsd";
            this.tableMapRegions = new MapRegionsDataTable();
            base.Tables.Add(this.tableMapRegions);
        }
        
        /// <summary>
        /// Found by name through the ShouldSerialize naming convention; returning false keeps the
        /// designer from serializing the MapRegions property.
        /// </summary>
        private bool ShouldSerializeMapRegions() {
            return false;
        }

        /// <summary>
        /// Event arguments for the typed table events; the row and action are fixed at construction
        /// and exposed read-only.
        /// </summary>
        public class MapRegionChangeEvent : global::System.EventArgs {
            
            private MapRegion eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public MapRegionChangeEvent(MapRegion row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public MapRegion Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataTable class.
        ///</summary>
        public class MapRegionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column objects are created once in InitClass and exposed through the internal Column
            /// properties, which MapRegion uses to index its values.
            /// </summary>
            private global::System.Data.DataColumn columnRegionMapID;
            
            private global::System.Data.DataColumn columnRegionID;
            
            private global::System.Data.DataColumn columnRegionShortName;
            
            private global::System.Data.DataColumn columnRegionLongName;
            
            private global::System.Data.DataColumn columnMapID;
            
            private global::System.Data.DataColumn columnMapName;
            
            private global::System.Data.DataColumn columnShape;
            
            private global::System.Data.DataColumn columnCoordinates;

            /// <summary>
            /// Backing delegates for the four typed events; each one stays null until a handler
            /// subscribes, and the OnRow overrides check for null before invoking it.
            /// </summary>
            private MapRegionChangeEventHandler MapRegionChangedEvent;

            private MapRegionChangeEventHandler MapRegionChangingEvent;
            
            private MapRegionChangeEventHandler MapRegionDeletedEvent;
            
            private MapRegionChangeEventHandler MapRegionDeletingEvent;

            /// <summary>
            /// Internal, so outside code reaches this table only through
            /// ListMapRegionsData.MapRegions; the base constructor gives it the name
            /// MapRegions_List.
            /// </summary>
            internal MapRegionsDataTable() : 
                    base("MapRegions_List") {
                this.InitClass();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn RegionMapIDColumn {
                get {
                    return this.columnRegionMapID;
                }
            }
            
            internal global::System.Data.DataColumn RegionIDColumn {
                get {
                    return this.columnRegionID;
                }
            }
            
            internal global::System.Data.DataColumn RegionShortNameColumn {
                get {
                    return this.columnRegionShortName;
                }
            }
            
            internal global::System.Data.DataColumn RegionLongNameColumn {
                get {
                    return this.columnRegionLongName;
                }
            }
            
            internal global::System.Data.DataColumn MapIDColumn {
                get {
                    return this.columnMapID;
                }
            }
            
            internal global::System.Data.DataColumn MapNameColumn {
                get {
                    return this.columnMapName;
                }
            }
            
            internal global::System.Data.DataColumn ShapeColumn {
                get {
                    return this.columnShape;
                }
            }
            
            internal global::System.Data.DataColumn CoordinatesColumn {
                get {
                    return this.columnCoordinates;
                }
            }

            /// <summary>
            /// Casts the base row; an index outside 0 to Count minus one makes Rows throw
            /// IndexOutOfRangeException.
            /// </summary>
            public MapRegion this[int index] {
                get {
                    return ((MapRegion)(this.Rows[index]));
                }
            }

            public event MapRegionChangeEventHandler MapRegionChanged {
                // Synchronized locks the table instance during add and remove, so two threads that
                // subscribe at the same moment cannot both read the old delegate and overwrite
                // each other; the other three events follow the same pattern.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MapRegionChangedEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Combine(this.MapRegionChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MapRegionChangedEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Remove(this.MapRegionChangedEvent, value)));
                }
            }
            
            public event MapRegionChangeEventHandler MapRegionChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MapRegionChangingEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Combine(this.MapRegionChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MapRegionChangingEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Remove(this.MapRegionChangingEvent, value)));
                }
            }
            
            public event MapRegionChangeEventHandler MapRegionDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MapRegionDeletedEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Combine(this.MapRegionDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MapRegionDeletedEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Remove(this.MapRegionDeletedEvent, value)));
                }
            }
            
            public event MapRegionChangeEventHandler MapRegionDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MapRegionDeletingEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Combine(this.MapRegionDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MapRegionDeletingEvent = ((MapRegionChangeEventHandler)(global::System.Delegate.Remove(this.MapRegionDeletingEvent, value)));
                }
            }
            
            /// <summary>
            /// The row should come from NewMapRegion on this table; Rows.Add raises
            /// MapRegionChanging and then MapRegionChanged with the Add action.
            /// </summary>
            public void AddMapRegion(MapRegion row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills a new detached row through ItemArray and then adds it; the five strings go to
            /// the third, fourth, sixth, seventh and eighth columns in the order InitClass creates
            /// them.
            /// </summary>
            public MapRegion AddMapRegion(string RegionShortName, string RegionLongName, string MapName, string Shape, string Coordinates) {
                MapRegion rowMapRegion = ((MapRegion)(this.NewRow()));
                // A null entry leaves that column at its default, so region_map_id, region_id and
                // map_id each take their next auto-increment value; with the default seed 0 and
                // step 1, the first row added this way gets 0 in all three and the second gets 1.
                // The values can be set here because read-only columns refuse changes only after a
                // row is in the table.
                rowMapRegion.ItemArray = new object[] {
                        null,
                        null,
                        RegionShortName,
                        RegionLongName,
                        null,
                        MapName,
                        Shape,
                        Coordinates};
                this.Rows.Add(rowMapRegion);
                return rowMapRegion;
            }
            
            /// <summary>
            /// Enumerates the base Rows, so the items come back typed as object and must be cast to
            /// MapRegion.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                // The order of these blocks fixes the ItemArray positions that AddMapRegion relies
                // on, so reordering them shifts every value passed there.
                this.columnRegionMapID = new global::System.Data.DataColumn("region_map_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionMapID);
                // The three int ID columns auto-increment, reject DBNull and are read-only, so a
                // row's IDs cannot be changed through the setters once the row has been added.
                this.columnRegionMapID.AutoIncrement = true;
                this.columnRegionMapID.AllowDBNull = false;
                this.columnRegionMapID.ReadOnly = true;
                this.columnRegionID = new global::System.Data.DataColumn("region_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionID);
                this.columnRegionID.AutoIncrement = true;
                this.columnRegionID.AllowDBNull = false;
                this.columnRegionID.ReadOnly = true;
                this.columnRegionShortName = new global::System.Data.DataColumn("region_short_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionShortName);
                // The two region name columns are the only ones that allow DBNull; the row's
                // getters handle that null in different ways.
                this.columnRegionShortName.ReadOnly = true;
                this.columnRegionLongName = new global::System.Data.DataColumn("region_long_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionLongName);
                this.columnRegionLongName.ReadOnly = true;
                this.columnMapID = new global::System.Data.DataColumn("map_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMapID);
                this.columnMapID.AutoIncrement = true;
                this.columnMapID.AllowDBNull = false;
                this.columnMapID.ReadOnly = true;
                this.columnMapName = new global::System.Data.DataColumn("map_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMapName);
                // map_name, shape and coords reject DBNull, so adding a row that leaves any of
                // them null throws in Rows.Add.
                this.columnMapName.AllowDBNull = false;
                this.columnMapName.ReadOnly = true;
                this.columnShape = new global::System.Data.DataColumn("shape", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShape);
                this.columnShape.AllowDBNull = false;
                this.columnShape.ReadOnly = true;
                // The data and XML name of this column is coords, while the row property that
                // reads it is called Coordinates.
                this.columnCoordinates = new global::System.Data.DataColumn("coords", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordinates);
                this.columnCoordinates.AllowDBNull = false;
                this.columnCoordinates.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a detached MapRegion that is not in Rows until it is passed to AddMapRegion;
            /// its read-only columns can still be set in the meantime.
            /// </summary>
            public MapRegion NewMapRegion() {
                return ((MapRegion)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the base table creates passes through here, which is why the casts to
            /// MapRegion elsewhere in this class hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MapRegion(builder);
            }
            
            /// <summary>
            /// Reports MapRegion as the row type the base table works with.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(MapRegion);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so plain RowChanged subscribers hear of the change
                // before typed MapRegionChanged subscribers; the typed event reuses the same row
                // and action.
                base.OnRowChanged(e);
                if ((this.MapRegionChangedEvent != null)) {
                    this.MapRegionChangedEvent(this, new MapRegionChangeEvent(((MapRegion)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Mirrors OnRowChanged for the Changing stage, which the base raises before the
                // change is applied.
                base.OnRowChanging(e);
                if ((this.MapRegionChangingEvent != null)) {
                    this.MapRegionChangingEvent(this, new MapRegionChangeEvent(((MapRegion)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Deleted and Deleting use the same pattern: base event first, then the typed
                // event only when a handler is attached.
                base.OnRowDeleted(e);
                if ((this.MapRegionDeletedEvent != null)) {
                    this.MapRegionDeletedEvent(this, new MapRegionChangeEvent(((MapRegion)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MapRegionDeletingEvent != null)) {
                    this.MapRegionDeletingEvent(this, new MapRegionChangeEvent(((MapRegion)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts the change, so the row leaves Rows at once
            /// rather than staying in a Deleted state; MapRegionDeleting and MapRegionDeleted fire
            /// along the way.
            /// </summary>
            public void RemoveMapRegion(MapRegion row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class MapRegion : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owner table, cast once in the constructor so that every property can reach the
            /// column objects without casting Table again.
            /// </summary>
            private MapRegionsDataTable tableMapRegions;
            
            internal MapRegion(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMapRegions = ((MapRegionsDataTable)(this.Table));
            }

            public int RegionMapID {
                get {
                    // The int getters cast directly, so a DBNull value would throw
                    // InvalidCastException; the non-null rule on the ID columns keeps added rows
                    // from holding one.
                    return ((int)(this[this.tableMapRegions.RegionMapIDColumn]));
                }
                set {
                    // Setting this on a row that is already in the table throws, because the
                    // column is read-only; the same holds for every setter in this class.
                    this[this.tableMapRegions.RegionMapIDColumn] = value;
                }
            }
            
            public int RegionID {
                get {
                    return ((int)(this[this.tableMapRegions.RegionIDColumn]));
                }
                set {
                    this[this.tableMapRegions.RegionIDColumn] = value;
                }
            }
            
            public string RegionShortName {
                get {
                    // A DBNull short name comes back as an empty string, so callers that must tell
                    // null from empty need IsRegionShortNameNull.
                    if (IsRegionShortNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMapRegions.RegionShortNameColumn]));
                    }
                }
                set {
                    this[this.tableMapRegions.RegionShortNameColumn] = value;
                }
            }
            
            public string RegionLongName {
                get {
                    // Unlike RegionShortName, a DBNull long name is not replaced by a value; the
                    // failed cast is rewrapped as StrongTypingException, so call
                    // IsRegionLongNameNull first.
                    try {
                        return ((string)(this[this.tableMapRegions.RegionLongNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMapRegions.RegionLongNameColumn] = value;
                }
            }
            
            public int MapID {
                get {
                    return ((int)(this[this.tableMapRegions.MapIDColumn]));
                }
                set {
                    this[this.tableMapRegions.MapIDColumn] = value;
                }
            }
            
            public string MapName {
                get {
                    // MapName, Shape and Coordinates cast without a null check; their columns
                    // reject DBNull, so rows in the table always hold strings here.
                    return ((string)(this[this.tableMapRegions.MapNameColumn]));
                }
                set {
                    this[this.tableMapRegions.MapNameColumn] = value;
                }
            }
            
            public string Shape {
                get {
                    return ((string)(this[this.tableMapRegions.ShapeColumn]));
                }
                set {
                    this[this.tableMapRegions.ShapeColumn] = value;
                }
            }
            
            public string Coordinates {
                get {
                    return ((string)(this[this.tableMapRegions.CoordinatesColumn]));
                }
                set {
                    this[this.tableMapRegions.CoordinatesColumn] = value;
                }
            }
            
            public bool IsRegionShortNameNull() {
                // Checks the stored value directly, because the RegionShortName getter never
                // reports null.
                return this.IsNull(this.tableMapRegions.RegionShortNameColumn);
            }
            
            public void SetRegionShortNameNull() {
                // Convert.DBNull is DBNull.Value; like the setters, this is refused on a row
                // already in the table because the column is read-only.
                this[this.tableMapRegions.RegionShortNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRegionLongNameNull() {
                return this.IsNull(this.tableMapRegions.RegionLongNameColumn);
            }
            
            public void SetRegionLongNameNull() {
                this[this.tableMapRegions.RegionLongNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
