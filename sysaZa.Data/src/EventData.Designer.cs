#pragma warning disable 1591

namespace sysaZa.Data {
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EventData : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EventDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnEventName;
            
            private global::System.Data.DataColumn columnTourName;
            
            private global::System.Data.DataColumn columnVenueName;
            
            private global::System.Data.DataColumn columnLinkToImage;
            
            private global::System.Data.DataColumn columnCategoryName;
            
            private global::System.Data.DataColumn columnSubcategoryName;
            
            private global::System.Data.DataColumn columnEventDate;
            
            private global::System.Data.DataColumn columnEventTime;
            
            private global::System.Data.DataColumn columnHighestTicketPrice;
            
            private global::System.Data.DataColumn columnLowestTicketPrice;
            
            internal EventDetailsDataTable() : 
                    base("Event_Detail") {
                this.InitClass();
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn EventNameColumn {
                get {
                    return this.columnEventName;
                }
            }
            
            internal global::System.Data.DataColumn TourNameColumn {
                get {
                    return this.columnTourName;
                }
            }
            
            internal global::System.Data.DataColumn VenueNameColumn {
                get {
                    return this.columnVenueName;
                }
            }
            
            internal global::System.Data.DataColumn LinkToImageColumn {
                get {
                    return this.columnLinkToImage;
                }
            }
            
            internal global::System.Data.DataColumn CategoryNameColumn {
                get {
                    return this.columnCategoryName;
                }
            }
            
            internal global::System.Data.DataColumn SubcategoryNameColumn {
                get {
                    return this.columnSubcategoryName;
                }
            }
            
            internal global::System.Data.DataColumn EventDateColumn {
                get {
                    return this.columnEventDate;
                }
            }
            
            internal global::System.Data.DataColumn EventTimeColumn {
                get {
                    return this.columnEventTime;
                }
            }
            
            internal global::System.Data.DataColumn HighestTicketPriceColumn {
                get {
                    return this.columnHighestTicketPrice;
                }
            }
            
            internal global::System.Data.DataColumn LowestTicketPriceColumn {
                get {
                    return this.columnLowestTicketPrice;
                }
            }
            
            public EventDetail this[int index] {
                get {
                    return ((EventDetail)(this.Rows[index]));
                }
            }
            
            public event EventDetailChangeEventHandler EventDetailChanged;
            
            public event EventDetailChangeEventHandler EventDetailChanging;
            
            public event EventDetailChangeEventHandler EventDetailDeleted;
            
            public event EventDetailChangeEventHandler EventDetailDeleting;
            
            public void AddEventDetail(EventDetail row) {
                this.Rows.Add(row);
            }
            
            public EventDetail AddEventDetail(string EventName, string TourName, string VenueName, string LinkToImage, string CategoryName, string SubcategoryName, System.DateTime EventDate, System.DateTime EventTime, decimal HighestTicketPrice, decimal LowestTicketPrice) {
                EventDetail rowEventDetail = ((EventDetail)(this.NewRow()));
                rowEventDetail.ItemArray = new object[] {
                        EventName,
                        TourName,
                        VenueName,
                        LinkToImage,
                        CategoryName,
                        SubcategoryName,
                        EventDate,
                        EventTime,
                        HighestTicketPrice,
                        LowestTicketPrice};
                this.Rows.Add(rowEventDetail);
                return rowEventDetail;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnEventName = new global::System.Data.DataColumn("event_name", typeof(string), "", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventName);
                this.columnTourName = new global::System.Data.DataColumn("tour_name", typeof(string), "", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTourName);
                this.columnVenueName = new global::System.Data.DataColumn("venue_name", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnVenueName.AllowDBNull = false;
                base.Columns.Add(this.columnVenueName);
                this.columnLinkToImage = new global::System.Data.DataColumn("link_to_image", typeof(string), "", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkToImage);
                this.columnCategoryName = new global::System.Data.DataColumn("category_name", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnCategoryName.AllowDBNull = false;
                base.Columns.Add(this.columnCategoryName);
                this.columnSubcategoryName = new global::System.Data.DataColumn("subcategory_name", typeof(string), "", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubcategoryName);
                this.columnEventDate = new global::System.Data.DataColumn("event_date", typeof(global::System.DateTime), "", global::System.Data.MappingType.Element);
                this.columnEventDate.AllowDBNull = false;
                base.Columns.Add(this.columnEventDate);
                this.columnEventTime = new global::System.Data.DataColumn("event_time", typeof(global::System.DateTime), "", global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventTime);
                this.columnHighestTicketPrice = new global::System.Data.DataColumn("highest_ticket_price", typeof(decimal), "", global::System.Data.MappingType.Element);
                this.columnHighestTicketPrice.ReadOnly = true;
                base.Columns.Add(this.columnHighestTicketPrice);
                this.columnLowestTicketPrice = new global::System.Data.DataColumn("lowest_ticket_price", typeof(decimal), "", global::System.Data.MappingType.Element);
                this.columnLowestTicketPrice.ReadOnly = true;
                base.Columns.Add(this.columnLowestTicketPrice);
            }
            
            public EventDetail NewEventDetail() {
                return ((EventDetail)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EventDetail(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EventDetail);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EventDetailChanged != null)) {
                    this.EventDetailChanged(this, new EventDetailChangeEvent(((EventDetail)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EventDetailChanging != null)) {
                    this.EventDetailChanging(this, new EventDetailChangeEvent(((EventDetail)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EventDetailDeleted != null)) {
                    this.EventDetailDeleted(this, new EventDetailChangeEvent(((EventDetail)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EventDetailDeleting != null)) {
                    this.EventDetailDeleting(this, new EventDetailChangeEvent(((EventDetail)(e.Row)), e.Action));
                }
            }
            
            public void RemoveEventDetail(EventDetail row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EventDetail : global::System.Data.DataRow {
            
            private EventDetailsDataTable tableEventDetails;
            
            internal EventDetail(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEventDetails = ((EventDetailsDataTable)(this.Table));
            }
            
            public string EventName {
                get {
                    if (this.IsEventNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEventDetails.EventNameColumn]));
                    }
                }
                set {
                    this[this.tableEventDetails.EventNameColumn] = value;
                }
            }
            
            public string TourName {
                get {
                    if (this.IsTourNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEventDetails.TourNameColumn]));
                    }
                }
                set {
                    this[this.tableEventDetails.TourNameColumn] = value;
                }
            }
            
            public string VenueName {
                get {
                    return ((string)(this[this.tableEventDetails.VenueNameColumn]));
                }
                set {
                    this[this.tableEventDetails.VenueNameColumn] = value;
                }
            }
            
            public string LinkToImage {
                get {
                    if (this.IsLinkToImageNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEventDetails.LinkToImageColumn]));
                    }
                }
                set {
                    this[this.tableEventDetails.LinkToImageColumn] = value;
                }
            }
            
            public string CategoryName {
                get {
                    return ((string)(this[this.tableEventDetails.CategoryNameColumn]));
                }
                set {
                    this[this.tableEventDetails.CategoryNameColumn] = value;
                }
            }
            
            public string SubcategoryName {
                get {
                    if (this.IsSubcategoryNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEventDetails.SubcategoryNameColumn]));
                    }
                }
                set {
                    this[this.tableEventDetails.SubcategoryNameColumn] = value;
                }
            }
            
            public System.DateTime EventDate {
                get {
                    return ((global::System.DateTime)(this[this.tableEventDetails.EventDateColumn]));
                }
                set {
                    this[this.tableEventDetails.EventDateColumn] = value;
                }
            }
            
            public System.DateTime EventTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEventDetails.EventTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEventDetails.EventTimeColumn] = value;
                }
            }
            
            public decimal HighestTicketPrice {
                get {
                    if (this.IsHighestTicketPriceNull()) {
                        return 0M;
                    }
                    else {
                        return ((decimal)(this[this.tableEventDetails.HighestTicketPriceColumn]));
                    }
                }
                set {
                    this[this.tableEventDetails.HighestTicketPriceColumn] = value;
                }
            }
            
            public decimal LowestTicketPrice {
                get {
                    if (this.IsLowestTicketPriceNull()) {
                        return 0M;
                    }
                    else {
                        return ((decimal)(this[this.tableEventDetails.LowestTicketPriceColumn]));
                    }
                }
                set {
                    this[this.tableEventDetails.LowestTicketPriceColumn] = value;
                }
            }
            
            public bool IsEventNameNull() {
                return this.IsNull(this.tableEventDetails.EventNameColumn);
            }
            
            public void SetEventNameNull() {
                this[this.tableEventDetails.EventNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTourNameNull() {
                return this.IsNull(this.tableEventDetails.TourNameColumn);
            }
            
            public void SetTourNameNull() {
                this[this.tableEventDetails.TourNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLinkToImageNull() {
                return this.IsNull(this.tableEventDetails.LinkToImageColumn);
            }
            
            public void SetLinkToImageNull() {
                this[this.tableEventDetails.LinkToImageColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSubcategoryNameNull() {
                return this.IsNull(this.tableEventDetails.SubcategoryNameColumn);
            }
            
            public void SetSubcategoryNameNull() {
                this[this.tableEventDetails.SubcategoryNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEventTimeNull() {
                return this.IsNull(this.tableEventDetails.EventTimeColumn);
            }
            
            public void SetEventTimeNull() {
                this[this.tableEventDetails.EventTimeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHighestTicketPriceNull() {
                return this.IsNull(this.tableEventDetails.HighestTicketPriceColumn);
            }
            
            public void SetHighestTicketPriceNull() {
                this[this.tableEventDetails.HighestTicketPriceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLowestTicketPriceNull() {
                return this.IsNull(this.tableEventDetails.LowestTicketPriceColumn);
            }
            
            public void SetLowestTicketPriceNull() {
                this[this.tableEventDetails.LowestTicketPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class VenueSectionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnSectionName;
            
            private global::System.Data.DataColumn columnPricePerTicket;
            
            private global::System.Data.DataColumn columnSectionNamePrice;
            
            internal VenueSectionsDataTable() : 
                    base("Venue_Section") {
                this.InitClass();
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            internal global::System.Data.DataColumn SectionNameColumn {
                get {
                    return this.columnSectionName;
                }
            }
            
            internal global::System.Data.DataColumn PricePerTicketColumn {
                get {
                    return this.columnPricePerTicket;
                }
            }
            
            internal global::System.Data.DataColumn SectionNamePriceColumn {
                get {
                    return this.columnSectionNamePrice;
                }
            }
            
            public VenueSection this[int index] {
                get {
                    return ((VenueSection)(this.Rows[index]));
                }
            }
            
            public event VenueSectionChangeEventHandler VenueSectionChanged;
            
            public event VenueSectionChangeEventHandler VenueSectionChanging;
            
            public event VenueSectionChangeEventHandler VenueSectionDeleted;
            
            public event VenueSectionChangeEventHandler VenueSectionDeleting;
            
            public void AddVenueSection(VenueSection row) {
                this.Rows.Add(row);
            }
            
            public VenueSection AddVenueSection(int SectionID, string SectionName, decimal PricePerTicket, string SectionNamePrice) {
                VenueSection rowVenueSection = ((VenueSection)(this.NewRow()));
                rowVenueSection.ItemArray = new object[] {
                        SectionID,
                        SectionName,
                        PricePerTicket,
                        SectionNamePrice};
                this.Rows.Add(rowVenueSection);
                return rowVenueSection;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnSectionID = new global::System.Data.DataColumn("section_id", typeof(int), "", global::System.Data.MappingType.Element);
                this.columnSectionID.AllowDBNull = false;
                base.Columns.Add(this.columnSectionID);
                this.columnSectionName = new global::System.Data.DataColumn("section_name", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnSectionName.AllowDBNull = false;
                base.Columns.Add(this.columnSectionName);
                this.columnPricePerTicket = new global::System.Data.DataColumn("price_per_ticket", typeof(decimal), "", global::System.Data.MappingType.Element);
                this.columnPricePerTicket.AllowDBNull = false;
                base.Columns.Add(this.columnPricePerTicket);
                this.columnSectionNamePrice = new global::System.Data.DataColumn("section_name_price", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnSectionNamePrice.AllowDBNull = false;
                base.Columns.Add(this.columnSectionNamePrice);
            }
            
            public VenueSection NewVenueSection() {
                return ((VenueSection)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VenueSection(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(VenueSection);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VenueSectionChanged != null)) {
                    this.VenueSectionChanged(this, new VenueSectionChangeEvent(((VenueSection)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VenueSectionChanging != null)) {
                    this.VenueSectionChanging(this, new VenueSectionChangeEvent(((VenueSection)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VenueSectionDeleted != null)) {
                    this.VenueSectionDeleted(this, new VenueSectionChangeEvent(((VenueSection)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VenueSectionDeleting != null)) {
                    this.VenueSectionDeleting(this, new VenueSectionChangeEvent(((VenueSection)(e.Row)), e.Action));
                }
            }
            
            public void RemoveVenueSection(VenueSection row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class VenueSection : global::System.Data.DataRow {
            
            private VenueSectionsDataTable tableVenueSections;
            
            internal VenueSection(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVenueSections = ((VenueSectionsDataTable)(this.Table));
            }
            
            public int SectionID {
                get {
                    return ((int)(this[this.tableVenueSections.SectionIDColumn]));
                }
                set {
                    this[this.tableVenueSections.SectionIDColumn] = value;
                }
            }
            
            public string SectionName {
                get {
                    return ((string)(this[this.tableVenueSections.SectionNameColumn]));
                }
                set {
                    this[this.tableVenueSections.SectionNameColumn] = value;
                }
            }
            
            public decimal PricePerTicket {
                get {
                    return ((decimal)(this[this.tableVenueSections.PricePerTicketColumn]));
                }
                set {
                    this[this.tableVenueSections.PricePerTicketColumn] = value;
                }
            }
            
            public string SectionNamePrice {
                get {
                    return ((string)(this[this.tableVenueSections.SectionNamePriceColumn]));
                }
                set {
                    this[this.tableVenueSections.SectionNamePriceColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class EventDetailChangeEvent : global::System.EventArgs {
            
            private EventDetail eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public EventDetailChangeEvent(EventDetail row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public EventDetail Row {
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
        ///Row event argument class
        ///</summary>
        public class VenueSectionChangeEvent : global::System.EventArgs {
            
            private VenueSection eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public VenueSectionChangeEvent(VenueSection row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VenueSection Row {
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
        
        private EventDetailsDataTable tableEventDetails;
        
        private VenueSectionsDataTable tableVenueSections;
        
        public EventData() {
            this.InitClass();
        }
        
        private EventData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.InitClass();
            base.GetSerializationData(info, context);
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EventDetailsDataTable EventDetails {
            get {
                return this.tableEventDetails;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VenueSectionsDataTable VenueSections {
            get {
                return this.tableVenueSections;
            }
        }
        
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        private void InitClass() {
            this.DataSetName = "EventData";
            this.Namespace = "http://tempuri.org/EventData.xsd";
            this.tableEventDetails = new EventDetailsDataTable();
            base.Tables.Add(this.tableEventDetails);
            this.tableVenueSections = new VenueSectionsDataTable();
            base.Tables.Add(this.tableVenueSections);
        }
        
        private bool ShouldSerializeEventDetails() {
            return false;
        }
        
        private bool ShouldSerializeVenueSections() {
            return false;
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="EventDetailsDataTable.EventDetailChanged"/> event.
        ///</summary>
        public delegate void EventDetailChangeEventHandler(object sender, EventDetailChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="VenueSectionsDataTable.VenueSectionChanged"/> event.
        ///</summary>
        public delegate void VenueSectionChangeEventHandler(object sender, VenueSectionChangeEvent e);
    }
}

#pragma warning restore 1591
