/*
 * Declares four public string fields, sServer, sDataBase, sUser and sPassword, each null until
 * assigned.
 */
namespace Pub_Class
{
    class ClsSqlHelper
    {
        public string sServer, sDataBase, sUser, sPassword;
    }
}
