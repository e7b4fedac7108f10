/*
 * Checks that the static settings on _blRootBase reach business objects created afterward. A
 * culture set before creating blUSERID shows up as the Locale of its result tables. A bad password
 * makes each call return an empty or false result, with the database message in strError instead
 * of an exception.
 */
using System.Globalization;
using IXREZO.Business;
using Xunit;

namespace IXREZO.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            Db.Reset();
        }

        [Fact]
        public void Settings_OnRootBase_ReachTheDatabase()
        {
            _blRootBase.Culture = "th-TH";
            blUSERID objUser = new blUSERID();
            Assert.Equal(1, objUser.Insert("somchai", "Somchai", "Dee", "secret", false, false, false, false, "clerk", "HQ", Db.Day));
            Assert.Equal(1, objUser.SelectCount());
            Assert.Equal("", objUser.strError);
            Assert.Equal(new CultureInfo("th-TH"), objUser.SelectAll().Locale);
        }

        [Fact]
        public void WrongPassword_GivesTextInStrError_AndNoException()
        {
            _blRootBase.Password = "wrong";
            blUSERID objUser = new blUSERID();
            Assert.Empty(objUser.SelectAll().Rows);
            Assert.Contains("password authentication failed", objUser.strError);
            Assert.Equal(0, objUser.SelectCount());
            Assert.False(objUser.DeleteByPk("somchai"));
            Assert.Contains("password authentication failed", objUser.strError);
        }
    }
}
