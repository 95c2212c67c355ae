/*
 * A typed DataSet built around one events-list table whose type is nested in
 * CombinedSearchResultsData, so both share the same columns. Both constructors call InitClass to
 * create that table. When the dataset is rebuilt from serialized data, InitClass runs first and
 * GetSerializationData then reads the data into the table. Schema and XML overrides keep the table
 * that InitClass built as the one the data goes into.
 */
namespace sysaZa.Data {
    using System;
    
    
    /// <summary>
    /// Typed dataset that holds one list table of events. The table is the event list of
    /// CombinedSearchResultsData, reached here through the EventsList property.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListEventsData : System.Data.DataSet {
        
        /// <summary>
        /// Set once by InitClass and never replaced, so EventsList is not null after either
        /// constructor.
        /// </summary>
        private CombinedSearchResultsData.EventsListDataTable tableEventsList;

        public ListEventsData() {
            this.InitClass();
        }
        
        private ListEventsData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // InitClass has to come before GetSerializationData so that the EventsList table
            // already exists when the serialized data is read.
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CombinedSearchResultsData.EventsListDataTable EventsList {
            get {
                return this.tableEventsList;
            }
        }

        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            // IgnoreSchema reads the rows into the table InitClass made and ignores any schema in
            // the XML.
            this.ReadXml(reader, System.Data.XmlReadMode.IgnoreSchema);
        }

        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to a memory stream, then the stream is rewound to 0 and read
            // back as an XmlSchema object.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        private void InitClass() {
            this.DataSetName = "ListEventsData";
            this.Namespace = "http://tempuri.org/ListEventsData.xsd";
            this.tableEventsList = new CombinedSearchResultsData.EventsListDataTable();
            base.Tables.Add(this.tableEventsList);
        }
        
        private bool ShouldSerializeEventsList() {
            return false;
        }
    }
}
