/*
 * Checks that ClsIni round-trips values and that ClsSqlHelperMaster loads login fields from an INI
 * file under ClsPub.AppPath.
 */
using System.IO;
using Pub_Class;
using Xunit;

public class Tests
{
    [Fact]
    public void IniWritesAndReadsBack()
    {
        string file = Path.GetTempFileName();
        ClsIni.WriteIni("Erp", "Server", "old", file);
        ClsIni.WriteIni("erp", "UserName", new string('u', 300), file);
        // Section and key differ from earlier writes only in case, so this overwrites Server; the
        // three-line count below depends on it.
        ClsIni.WriteIni("Erp", "server", "db1", file);
        Assert.Equal("db1", ClsIni.ReadIni("Erp", "Server", file));
        // The 300-character value is expected back truncated to 254 characters.
        Assert.Equal(254, ClsIni.ReadIni("Erp", "UserName", file).Length);
        Assert.Equal("没有找到！", ClsIni.ReadIni("Erp", "PassWord", file));
        Assert.Equal(3, File.ReadAllLines(file).Length);
        // Writing beneath a regular file must report failure.
        Assert.False(ClsIni.WriteIni("Erp", "x", "x", file + "/a"));
    }

    [Fact]
    public void MasterHelperReadsLogin()
    {
        ClsPub.AppPath = Path.GetTempPath();
        File.WriteAllText(ClsPub.AppPath + "EvdaNix.ini", "[Erp]\nServer=db1\nUserName=sa\nPassWord=pw");
        var helper = new ClsSqlHelperMaster();
        Assert.Equal("db1 master sa pw", string.Join(" ", helper.sServer, helper.sDataBase, helper.sUser, helper.sPassword));
    }
}
