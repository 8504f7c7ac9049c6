/*
 * Exposes the buyer-detail data table as typed, read-only string properties, one per column,
 * nested inside the partial report class. Each getter uses the data source's indexer to look up
 * its column by a string literal that matches the property name. It passes the raw value to
 * StiReport.ChangeType with string as the target type and casts the result. There are 35
 * properties in five groups of seven numbered slots (CorAddress, CorState, CorTown, CorPostCode
 * and Name), each suffixed 1 to 7. Nothing is cached or stored here, so every read goes back to
 * the underlying data source.
 */
namespace Reports
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Blank_CKHT_1B : Stimulsoft.Report.StiReport
    {
        
        public partial class CKHT1ADetailBuyerDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// Every accessor follows the same pattern: CorAddress1 reads the column named
            /// "CorAddress1". The literal and the property name must stay in step, because the
            /// indexer matches by column name. A literal pointing at another existing column, say
            /// "CorAddress2", would return that slot's data under this property's name with no
            /// error.
            /// </summary>
            public virtual string CorAddress1
            {
                // Only a getter is declared, so report code can read these columns through the
                // properties but cannot assign to them.
                get
                {
                    // ChangeType returns object, so the explicit string cast is what gives the
                    // property its declared type. The third argument is true in every accessor of
                    // this class, so all 35 columns go through the same conversion path.
                    return ((string)(StiReport.ChangeType(this["CorAddress1"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Being virtual, any accessor can be overridden in a derived data source to reshape a
            /// value while the other accessors stay unchanged.
            /// </summary>
            public virtual string CorAddress2
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorAddress2"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress3
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorAddress3"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress4
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorAddress4"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The address group runs from slot 1 to slot 7 with no gaps. Adding an eighth slot
            /// means adding both a column named "CorAddress8" to the table and a matching property
            /// here.
            /// </summary>
            public virtual string CorAddress5
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorAddress5"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress6
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorAddress6"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress7
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorAddress7"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The state group repeats the address pattern with the same suffixes, 1 to 7. It
            /// applies the same conversion, so each state value comes back as a string whatever
            /// type the column holds.
            /// </summary>
            public virtual string CorState1
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorState1"], typeof(string), true)));
                }
            }
            
            public virtual string CorState2
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorState2"], typeof(string), true)));
                }
            }
            
            public virtual string CorState3
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorState3"], typeof(string), true)));
                }
            }
            
            public virtual string CorState4
            {
                get
                {
                    // CorState4 reads column "CorState4". A typo in a single literal only affects
                    // that one slot, because each getter looks up its own column independently.
                    return ((string)(StiReport.ChangeType(this["CorState4"], typeof(string), true)));
                }
            }
            
            public virtual string CorState5
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorState5"], typeof(string), true)));
                }
            }
            
            public virtual string CorState6
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorState6"], typeof(string), true)));
                }
            }
            
            public virtual string CorState7
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorState7"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The town group uses the same seven numbered suffixes as the address and state
            /// groups.
            /// </summary>
            public virtual string CorTown1
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorTown1"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown2
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorTown2"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown3
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorTown3"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown4
            {
                get
                {
                    // As with the other groups, the number in the property name and in the column
                    // literal are the same, so CorTown4 reads column "CorTown4".
                    return ((string)(StiReport.ChangeType(this["CorTown4"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown5
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorTown5"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown6
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorTown6"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown7
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorTown7"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Postcodes are exposed as strings, not numbers, because every getter converts to
            /// string. Any leading zeros held in a text column are therefore not lost by a numeric
            /// conversion in this code.
            /// </summary>
            public virtual string CorPostCode1
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorPostCode1"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode2
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorPostCode2"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode3
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorPostCode3"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode4
            {
                get
                {
                    // CorPostCode4 reads column "CorPostCode4". Renaming that column in the table
                    // without updating this literal breaks only this property.
                    return ((string)(StiReport.ChangeType(this["CorPostCode4"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode5
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorPostCode5"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode6
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorPostCode6"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode7
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CorPostCode7"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The name group closes the class and uses the same slot numbering, 1 to 7, as the
            /// four correspondence groups above.
            /// </summary>
            public virtual string Name1
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name1"], typeof(string), true)));
                }
            }
            
            public virtual string Name2
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name2"], typeof(string), true)));
                }
            }
            
            public virtual string Name3
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name3"], typeof(string), true)));
                }
            }
            
            public virtual string Name4
            {
                get
                {
                    // Name4 reads column "Name4" through the same indexer-then-ChangeType path as
                    // every other accessor.
                    return ((string)(StiReport.ChangeType(this["Name4"], typeof(string), true)));
                }
            }
            
            public virtual string Name5
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name5"], typeof(string), true)));
                }
            }
            
            public virtual string Name6
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name6"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Name7 is the last of the 35 accessors. Any new column added to this data source
            /// needs its own property written in the same shape: a getter that indexes by the exact
            /// column name, converts with ChangeType and casts to string.
            /// </summary>
            public virtual string Name7
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name7"], typeof(string), true)));
                }
            }
        }
    }
}
