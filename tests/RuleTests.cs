/*
 * Checks the rules beneath Preview and Send on a form that is created but never shown. The private
 * ChekInput is called through reflection to test the order in which it reports missing fields and
 * the codes it returns. MakeEMailBoddy is then called directly to check how the name line is
 * built.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DrateLio.Tests
{
    /// <summary>The rules that Preview and Send rest on: ChekInput's order and codes, the body's name line.</summary>
    public class RuleTests
    {
        static int ChekInput(FrmActivationMail f, out object oError)
        {
            object[] oArgs = { "", null };
            // Reflection copies the out argument back into oArgs, which is why the error control
            // is read from slot 1 after the call.
            int iRetVal = (int)typeof(FrmActivationMail).GetMethod("ChekInput", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, oArgs);
            oError = oArgs[1];
            return iRetVal;
        }

        [Fact]
        public void ChekInput_StopsAtTheFirstMissingFieldInFormOrder_AndOnePhoneNumberIsEnough()
        {
            string[] sNames = { "TBSN", "TBAN", "TBFirma", "TBStrasse", "TBNummer", "CBLand", "TBPLZ", "TBStadt", "TBEMail", "TBTel" };
            using (FrmActivationMail f = new FrmActivationMail())
            {
                foreach (string sName in sNames)
                {
                    f.Controls[sName].Text = "";
                }
                // Each step expects code -(i+1) and control i, then fills that field so the next
                // one fails; e.g. i=5 finds CBLand empty and returns -6.
                for (int i = 0; i < sNames.Length; i++)
                {
                    object oError;
                    Assert.Equal(-(i + 1), ChekInput(f, out oError));
                    Assert.Same(f.Controls[sNames[i]], oError);
                    // The first two fields get a valid serial number and the rest get "x", but at
                    // i=9 TBMobil is filled instead of TBTel, so a mobile number alone must pass.
                    f.Controls[i < 9 ? sNames[i] : "TBMobil"].Text = i < 2 ? Ui.SN : "x";
                }
                object oNone;
                Assert.Equal(1, ChekInput(f, out oNone));
            }
        }

        [Theory]
        [InlineData("Anna", "Berg", "Anna Berg\r\n")]
        [InlineData("", "Berg", "Berg\r\n")]
        [InlineData("", "", "")]
        public void MakeEMailBoddy_JoinsTheNamesWithOneSpace_AndLeavesAnEmptyNameLineOut(string sVName, string sNName, string sLine)
        {
            using (FrmActivationMail f = new FrmActivationMail())
            {
                Ui.Fill(f);
                f.Controls["TBSN"].Text = Ui.SN;
                f.Controls["TBAN"].Text = Ui.AN;
                f.Controls["TBVName"].Text = sVName;
                f.Controls["TBNName"].Text = sNName;
                object oError;
                // The result is ignored; the call puts the form in the state a passing check
                // leaves before the body is built.
                ChekInput(f, out oError);
                string sBoddy = "";
                f.MakeEMailBoddy(false, ref sBoddy);

                Assert.StartsWith("Freischaltung für:\r\nGärtnerei Berg\r\n" + sLine + "Hauptstraße 5\r\n", sBoddy);
            }
        }
    }
}
