/*
 * Holds a list of participants in memory as a typed DataSet with a single table,
 * Participants_List, which has two columns: an auto-increment participant_id and a nullable
 * participant_name. InitClass creates the table whenever the set is built or deserialized, and the
 * table's NewRowFromBuilder makes every row a Participant that reads its columns through the
 * table's internal column properties. Callers add rows with AddParticipant, either a row prepared
 * by NewParticipant or one built from a name, and remove them with RemoveParticipant. The table's
 * OnRow overrides forward each base row event to the matching typed Participant event, using the
 * same row and action.
 */
namespace sysaZa.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListParticipantsData : global::System.Data.DataSet {
        
        /// <summary>
        /// The set's only table, created in InitClass; the Participants property returns this same
        /// instance on every call.
        /// </summary>
        private ParticipantsDataTable tableParticipants;
        
        /// <summary>
        /// Signature shared by the four typed events of ParticipantsDataTable; the sender is the
        /// table, and the argument pairs the Participant row with the DataRowAction from the base
        /// event.
        /// </summary>
        public delegate void ParticipantChangeEventHandler(object sender, ParticipantChangeEvent e);

        /// <summary>
        ///Initializes a new instance of theListParticipantsData class.
        ///</summary>
        public ListParticipantsData() {
            this.InitClass();
        }
        
        /// <summary>
        ///Initializes a new instance of theListParticipantsData class with the given System.Runtime.Serialization.SerializationInfo and 
        ///System.Runtime.Serialization.StreamingContext.
        ///</summary>
        private ListParticipantsData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // The table must exist before GetSerializationData runs, so that the serialized rows
            // have a Participants_List table with matching columns to land in; the runtime calls
            // this private constructor during deserialization.
            this.InitClass();
            base.GetSerializationData(info, context);
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParticipantsDataTable Participants {
            get {
                return this.tableParticipants;
            }
        }

        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps the designer from emitting
        /// the Tables and Relations collections as code.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IgnoreSchema skips any inline schema and keeps only data that matches the
            // participant_id and participant_name columns built by InitClass.
            base.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            base.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The schema is written into memory and the stream is rewound to the start; otherwise
            // XmlSchema.Read would start at the end and read nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Names the set and its XML namespace for written XML and schema, then creates the single
        /// table and adds it to Tables so that base DataSet operations include it.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListParticipantsData";
            this.Namespace = "http://tempuri.org/ListParticipantsData.xsd";
            this.tableParticipants = new ParticipantsDataTable();
            base.Tables.Add(tableParticipants);
        }

        /// <summary>
        /// Picked up by name through the ShouldSerialize convention; false keeps the Participants
        /// property out of designer serialization.
        /// </summary>
        private bool ShouldSerializeParticipants() {
            return false;
        }

        /// <summary>
        /// Carries a Participant row and its DataRowAction to typed event handlers; both values are
        /// set once and exposed read-only.
        /// </summary>
        public class ParticipantChangeEvent : global::System.EventArgs {
            
            private Participant eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ParticipantChangeEvent(Participant row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Participant Row {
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

        public class ParticipantsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Created once in InitClass and exposed through the internal ParticipantIDColumn and
            /// ParticipantNameColumn properties that Participant uses for indexing.
            /// </summary>
            private global::System.Data.DataColumn columnParticipantID;
            
            private global::System.Data.DataColumn columnParticipantName;

            /// <summary>
            /// Backing delegates for the typed events; each is null until a handler subscribes, and
            /// the OnRow overrides skip the raise while it is null.
            /// </summary>
            private ParticipantChangeEventHandler ParticipantChangedEvent;

            private ParticipantChangeEventHandler ParticipantChangingEvent;

            private ParticipantChangeEventHandler ParticipantDeletedEvent;

            private ParticipantChangeEventHandler ParticipantDeletingEvent;

            /// <summary>
            /// Internal, so the table is reached only through ListParticipantsData.Participants;
            /// the base constructor names it Participants_List.
            /// </summary>
            internal ParticipantsDataTable() : 
                    base("Participants_List") {
                this.InitClass();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn ParticipantIDColumn {
                get {
                    return this.columnParticipantID;
                }
            }
            
            internal global::System.Data.DataColumn ParticipantNameColumn {
                get {
                    return this.columnParticipantName;
                }
            }

            /// <summary>
            /// Casts the stored row to Participant; an index outside 0 to Count minus one throws
            /// IndexOutOfRangeException from Rows.
            /// </summary>
            public Participant this[int index] {
                get {
                    return ((Participant)(this.Rows[index]));
                }
            }

            public event ParticipantChangeEventHandler ParticipantChanged {
                // Synchronized locks the table instance around add and remove for all four events,
                // so that concurrent subscriptions cannot overwrite each other's combined
                // delegate.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ParticipantChangedEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Combine(this.ParticipantChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ParticipantChangedEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Remove(this.ParticipantChangedEvent, value)));
                }
            }

            public event ParticipantChangeEventHandler ParticipantChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ParticipantChangingEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Combine(this.ParticipantChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ParticipantChangingEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Remove(this.ParticipantChangingEvent, value)));
                }
            }

            public event ParticipantChangeEventHandler ParticipantDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ParticipantDeletedEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Combine(this.ParticipantDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ParticipantDeletedEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Remove(this.ParticipantDeletedEvent, value)));
                }
            }

            public event ParticipantChangeEventHandler ParticipantDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ParticipantDeletingEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Combine(this.ParticipantDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ParticipantDeletingEvent = ((ParticipantChangeEventHandler)(global::System.Delegate.Remove(this.ParticipantDeletingEvent, value)));
                }
            }

            /// <summary>
            /// Expects a row made by NewParticipant on this table; adding it raises
            /// ParticipantChanging and ParticipantChanged with the Add action.
            /// </summary>
            public void AddParticipant(Participant row) {
                this.Rows.Add(row);
            }
            
            public Participant AddParticipant(string ParticipantName) {
                Participant rowParticipant = ((Participant)(this.NewRow()));
                // The null in the first position lets participant_id take its next auto-increment
                // value, 0 for the first row with the default seed and 1 for the next. A null name
                // leaves participant_name as DBNull, which that column allows.
                rowParticipant.ItemArray = new object[] {
                        null,
                        ParticipantName};
                this.Rows.Add(rowParticipant);
                return rowParticipant;
            }
            
            /// <summary>
            /// Returns the base Rows enumerator, so items arrive as object and need a cast to
            /// Participant.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                // The column order fixes the ItemArray positions used by AddParticipant: the ID
                // first, the name second.
                this.columnParticipantID = new global::System.Data.DataColumn("participant_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantID);
                // The ID auto-increments, rejects DBNull and is read-only, so it cannot be
                // reassigned once the row is in the table.
                this.columnParticipantID.AutoIncrement = true;
                this.columnParticipantID.AllowDBNull = false;
                this.columnParticipantID.ReadOnly = true;
                this.columnParticipantName = new global::System.Data.DataColumn("participant_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantName);
                // The name column is also read-only, but it accepts DBNull.
                this.columnParticipantName.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a detached Participant that is not yet in Rows; its read-only columns can be
            /// filled before it is passed to AddParticipant.
            /// </summary>
            public Participant NewParticipant() {
                return ((Participant)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the table creates is built here, which is why the casts to Participant in
            /// this class hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Participant(builder);
            }
            
            /// <summary>
            /// Tells the base table which row type it holds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Participant);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base event fires first, then the typed ParticipantChanged, with the same row
                // and action; the Changing, Deleted and Deleting overrides follow the same order.
                base.OnRowChanged(e);
                if ((this.ParticipantChangedEvent != null)) {
                    this.ParticipantChangedEvent(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParticipantChangingEvent != null)) {
                    this.ParticipantChangingEvent(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ParticipantDeletedEvent != null)) {
                    this.ParticipantDeletedEvent(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParticipantDeletingEvent != null)) {
                    this.ParticipantDeletingEvent(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts the change at once, so the row disappears
            /// from Rows instead of remaining in a Deleted state; ParticipantDeleting and
            /// ParticipantDeleted are raised along the way.
            /// </summary>
            public void RemoveParticipant(Participant row) {
                this.Rows.Remove(row);
            }
        }

        public class Participant : global::System.Data.DataRow {
            
            /// <summary>
            /// Owner table, cast once when the row is built so the properties can reach the column
            /// objects directly.
            /// </summary>
            private ParticipantsDataTable tableParticipants;
            
            internal Participant(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParticipants = ((ParticipantsDataTable)(this.Table));
            }

            public int ParticipantID {
                get {
                    // Casts straight to int; DBNull would throw InvalidCastException, but the
                    // column's non-null rule keeps added rows from holding it.
                    return ((int)(this[this.tableParticipants.ParticipantIDColumn]));
                }
                set {
                    // Throws for a row already in the table, because the column is read-only; the
                    // same applies to the ParticipantName setter.
                    this[this.tableParticipants.ParticipantIDColumn] = value;
                }
            }
            
            public string ParticipantName {
                get {
                    // A DBNull name is returned as an empty string, so only IsParticipantNameNull
                    // can tell a null name from an empty one.
                    if (this.IsParticipantNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableParticipants.ParticipantNameColumn]));
                    }
                }
                set {
                    this[this.tableParticipants.ParticipantNameColumn] = value;
                }
            }
            
            public bool IsParticipantNameNull() {
                // Tests the stored value directly, because the getter never reports null.
                return this.IsNull(this.tableParticipants.ParticipantNameColumn);
            }
            
            public void SetParticipantNameNull() {
                // Stores DBNull.Value; this is refused once the row is in the table, because the
                // name column is read-only.
                this[this.tableParticipants.ParticipantNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
