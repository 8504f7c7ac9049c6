/*
 * Wraps the AportionTypes data access class for the business layer. Each method creates a fresh
 * AportionTypes object, forwards one call and disposes it through a using block, so no state is
 * kept between calls. The using block sits inside the try, so an OleDbException thrown while
 * disposing is also caught. Such an error is shown in a message box and replaced by an empty
 * value. Other exception types still reach the caller.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RPGT.BusinessFacade
{
    public class AportionTypeInfo : MarshalByRefObject
    {
        public DsAportionType Get_All(bool isShare)
        {
            try
            {
                using (AportionTypes oAportionTypes = new AportionTypes())
                {
                    return oAportionTypes.Get_All(isShare);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsAportionType();
            }
        }

        /// <summary>
        /// Returns 0 after a database error, so check for 0 before using the result as an id.
        /// </summary>
        public int Get_ATypeId(string desc)
        {
            try
            {
                using (AportionTypes oAportionTypes = new AportionTypes())
                {
                    return oAportionTypes.Get_ATypeId(desc);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return 0;
            }
        }

        public String Get_Desc(int aTypeId)
        {
            try
            {
                using (AportionTypes oAportionTypes = new AportionTypes())
                {
                    return oAportionTypes.Get_Desc(aTypeId);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return "";
            }
        }
    }
}
