/*
 * Reads and writes a server name and a link flag through JALRATOServerNames. It creates and
 * disposes one instance per call, so nothing is cached between reads.
 */
using System;
using RPGT.DataAccess;

namespace RPGT.BusinessFacade
{
    /// <summary>
    /// Facade over JALRATOServerNames with no error handling, so database exceptions reach the caller.
    /// </summary>
    public class JALRATOServerNameInfo : MarshalByRefObject
    {
        public string Get_ServerName()
        {
            using (JALRATOServerNames jalratoServerNames = new JALRATOServerNames())
            {
                return jalratoServerNames.Get_ServerName();
            }
        }

        /// <summary>
        /// Each getter opens its own JALRATOServerNames, so reading both the name and the flag uses
        /// two separate instances.
        /// </summary>
        public bool Get_HaveLink()
        {
            using (JALRATOServerNames jalratoServerNames = new JALRATOServerNames())
            {
                return jalratoServerNames.Get_HaveLink();
            }
        }

        public void Update_ServerName(string servername, bool haveLink)
        {
            using (JALRATOServerNames jalratoServerNames = new JALRATOServerNames())
            {
                jalratoServerNames.Update_ServerName(servername, haveLink);
            }
        }
    }
}
