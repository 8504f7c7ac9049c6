/*
 * Forwards searches and record fetches to SuperiorTaxComps, which works with SqlClient types
 * rather than the OleDb ones used elsewhere in this namespace. Searches return open SqlDataReader
 * objects. The other methods fetch a tax id, a personal, company or partnership dataset, or an
 * existence flag, each through a SuperiorTaxComps instance disposed in a using block. No
 * exceptions are caught, so database errors reach the caller.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;
using System.Data.SqlClient;

namespace RPGT.BusinessFacade
{
    public class SuperiorTaxCompInfo : MarshalByRefObject
    {
        public bool Test_Connection()
        {
            using (SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps())
            {
                return oSuperiorTaxComps.Test_Connection();
            }
        }

        /// <summary>
        /// No using block wraps this SuperiorTaxComps instance, so it is not disposed here while
        /// the returned SqlDataReader is still open. The caller must close the reader when done
        /// reading.
        /// </summary>
        public SqlDataReader GetPersonalsBusinessDR(string name, string icNo0, string icNo1, string icNo2, string oldICNo, 
            string taxRefNo0, string taxRefNo1, string taxRefNo2, string fileNo)
        {
            SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps();
            return oSuperiorTaxComps.GetPersonalsBusinessDR(name, icNo0, icNo1, icNo2, oldICNo, 
                taxRefNo0, taxRefNo1, taxRefNo2, fileNo);
        }

        /// <summary>
        /// The isPartnership flag is passed through with the nine search fields. As with the other
        /// reader methods, the SuperiorTaxComps instance is left undisposed and the caller closes
        /// the reader.
        /// </summary>
        public SqlDataReader GetPersonalsDistinctDR(string name, string icNo0, string icNo1, string icNo2, string oldICNo,
            string taxRefNo0, string taxRefNo1, string taxRefNo2, string fileNo, bool isPartnership)
        {
            SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps();
            return oSuperiorTaxComps.GetPersonalsDistinctDR(name, icNo0, icNo1, icNo2, oldICNo,
                                         taxRefNo0, taxRefNo1, taxRefNo2, fileNo, isPartnership);
        }

        /// <summary>
        /// Takes only a name, three tax reference parts and a file number, fewer fields than the
        /// personal searches. It returns an open reader the caller must close.
        /// </summary>
        public SqlDataReader GetCompaniesDistrictDR(string name, string taxRefNo0, string taxRefNo1, string taxRefNo2, string fileNo)
        {
            SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps();
            return oSuperiorTaxComps.GetCompaniesDistrictDR(name, taxRefNo0, taxRefNo1, taxRefNo2, fileNo);
        }

        /// <summary>
        /// Returns the tax id that SuperiorTaxComps finds for the person and tax year. GetPersonal,
        /// GetCompany and GetPartnership below each take such a tax id.
        /// </summary>
        public int GetTaxId(int personId, int taxYear)
        {
            using (SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps())
            {
                return oSuperiorTaxComps.GetTaxId(personId, taxYear);
            }
        }

        public DsPersonal GetPersonal(int taxId)
        {
            using (SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps())
            {
                return oSuperiorTaxComps.GetPersonal(taxId);
            }
        }

        public DsPersonal GetCompany(int taxId)
        {
            using (SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps())
            {
                return oSuperiorTaxComps.GetCompany(taxId);
            }
        }

        public DsPersonal GetPartnership(int taxId)
        {
            using (SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps())
            {
                return oSuperiorTaxComps.GetPartnership(taxId);
            }
        }

        /// <summary>
        /// Forwards to ExistsPersonal with the same person id and tax year that GetTaxId takes.
        /// </summary>
        public bool ExistPersonal(int personId, int taxYear)
        {
            using (SuperiorTaxComps oSuperiorTaxComps = new SuperiorTaxComps())
            {
                return oSuperiorTaxComps.ExistsPersonal(personId, taxYear);
            }
        }
    }
}
