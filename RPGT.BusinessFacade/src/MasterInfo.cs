/*
 * Gives lookups over the reference lists held by Masters (use cards, statuses, lot area
 * descriptions, states, relationships and sections) and can add and clear states. Every method
 * creates a new Masters object inside a using block, forwards one call and disposes the object
 * before the result returns. Only OleDbException is caught. Its message is shown in a modal
 * message box that blocks the calling thread until it is dismissed. A neutral value is then
 * returned: 0 for ids, an empty string for names, an empty DsDefault for lists and false for
 * changes.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RPGT.BusinessFacade
{
	public class MasterInfo : MarshalByRefObject
	{
        /// <summary>
        /// The name is passed through as given. After a database error the result is 0 rather than
        /// an exception, so check for 0 before using it as an id.
        /// </summary>
        public int Get_UseCard_UseCardId(String UseCardName)
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_UseCard_UseCardId(UseCardName);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return 0;
            }
        }

        public String Get_UseCard_UseCardName(int UseCardId)
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_UseCard_UseCardName(UseCardId);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return "";
            }
        }

        /// <summary>
        /// A new DsDefault holds no rows, so after a database error the caller gets an empty list
        /// it can still iterate without a null check.
        /// </summary>
        public DsDefault Get_UseCard()
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_UseCard();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsDefault();
            }
        }

        public int Get_Status_StatusId(String statusName)
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_Status_StatusId(statusName);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns an empty string after a database error, so a failed lookup and an entry with an
        /// empty name may look alike to the caller.
        /// </summary>
        public String Get_Status_StatusName(int statusId)
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_Status_StatusName(statusId);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return "";
            }
        }

        public DsDefault Get_LotAreaDesc()
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_LotAreaDesc();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsDefault();
            }
        }

        public DsDefault Get_State()
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_State();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsDefault();
            }
        }

        /// <summary>
        /// Success is reported as a bool. False can mean either a database error caught here or a
        /// false result from Masters.AddNew_State.
        /// </summary>
        public bool AddNew_State(String stateName)
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.AddNew_State(stateName);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return false;
            }
        }

        /// <summary>
        /// Each call opens its own Masters object. Clearing all states and then adding new ones
        /// therefore runs as separate operations, with no transaction in this class tying them
        /// together.
        /// </summary>
        public bool DeleteAll_State()
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.DeleteAll_State();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return false;
            }
        }

        /// <summary>
        /// Get_Status returns the whole status list, while Get_Status_StatusId and
        /// Get_Status_StatusName resolve a single entry. All three use separate Masters instances.
        /// </summary>
        public DsDefault Get_Status()
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_Status();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsDefault();
            }
        }

        public DsDefault Get_Relationship()
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_Relationship();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsDefault();
            }
        }

        public DsDefault Get_Section()
        {
            try
            {
                using (Masters oMasters = new Masters())
                {
                    return oMasters.Get_Section();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsDefault();
            }
        }
    }
}
