using System.Windows.Forms;
using System.Data.SqlClient;

namespace Pub_Class
{
    class ClsSqlHelperMaster : ClsSqlHelper
    {
        public ClsSqlHelperMaster()
        {
            sServer = ClsIni.ReadIni("Erp", "Server", ClsPub.AppPath + "\\EvdaNix.ini");
            // Database is fixed to master; only server and login come from EvdaNix.ini, re-read
            // each time an instance is built.
            sDataBase = "master";
            sUser = ClsIni.ReadIni("Erp", "UserName", ClsPub.AppPath + "\\EvdaNix.ini");
            sPassword = ClsIni.ReadIni("Erp", "PassWord", ClsPub.AppPath + "\\EvdaNix.ini");
        }
    }
}
