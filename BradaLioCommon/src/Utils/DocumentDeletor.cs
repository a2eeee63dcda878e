/*
 * Deletes one document through the document web service, passing its id as a one-element array,
 * and logs success or failure; any exception is logged and not rethrown.
 */
using System;
using BradaLio.Common.Log;

namespace BradaLio.Common.Utils
{
    class DocumentDeletor
    {
        public static void Delete(string id)
        {
            try
            {
                string[] ids =
                {
                    id
                };

                ServiceBuilder.Document().delete(ids);
                Logger.info("Document=" + id + " has been deleted");
            }
            catch (Exception e)
            {
                Logger.error("Document=" + id + " could not be deleted", e);
            }
        }
    }
}
