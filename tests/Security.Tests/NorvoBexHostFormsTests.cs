using System;
using System.Windows.Forms;
using Xunit;

namespace Security.Tests
{
    public class NorvoBexHostFormsTests
    {
        // Each provider creates its host form in CAInit and takes the control from the named field.
        // The forms are never shown: no ActiveX control stands behind the wrappers here.
        [Theory]
        [InlineData(typeof(NorvoBex.BELVOVIA.Form1), "PkiControl", typeof(CertControl))]
        [InlineData(typeof(NorvoBex.BRITETOR.Form1), "axBritetorCtrl1", typeof(AxSelreRa.AxBritetorCtrl))]
        [InlineData(typeof(NorvoBex.CALBERO.Form1), "axDeCryptAx1", typeof(AxDECRYPTAXLib.AxDeCryptAx))]
        [InlineData(typeof(NorvoBex.CFCA.Form1), "axDeCryptAx1", typeof(AxDECRYPTAXLib.AxDeCryptAx))]
        [InlineData(typeof(NorvoBex.CYRAVEX.Form1), "axDeCryptAx1", typeof(NorvoBex.CYRAVEX.AxDeCryptAxLib.AxDeCryptAx))]
        [InlineData(typeof(NorvoBex.DORSATIX.Form1), "axJITDSign1", typeof(AxJITDSIGNLib.AxJITDSign))]
        [InlineData(typeof(NorvoBex.DORSATIX.Form2), "axJITSecurityTool1", typeof(AxJITSECURITYTOOLLib.AxJITSecurityTool))]
        [InlineData(typeof(NorvoBex.FJNCA.Form1), "axFJCA_FUN_GT1", typeof(AxFJCA_FUN_GTLib.AxFJCA_FUN_GT))]
        [InlineData(typeof(NorvoBex.GDZQCA.Form1), "signControl", typeof(CertControl))]
        [InlineData(typeof(NorvoBex.JLCA.JLFrm), "axAXSecurity1", typeof(AxAXSECURITYLib.JL.AxAXSecurity))]
        [InlineData(typeof(NorvoBex.JXCA.Form1), "axJITDSign2", typeof(AxJITDSIGNLib_JXCA.AxJITDSign))]
        [InlineData(typeof(NorvoBex.SDLYCA.Form1), "axJITDSign1", typeof(AxJITDSIGNLib.SELTATRO.AxJITDSign))]
        [InlineData(typeof(NorvoBex.ZENVELIO.Form1), "axbase64ocx1", typeof(Axbase64ocxLib.Axbase64ocx))]
        [InlineData(typeof(XhFRWsxBu3PIPfvupLY.SecurityDevice), "PZdMNH4wgr", typeof(AxAXSECURITYLib.JL.AxAXSecurity))]
        public void HostFormConstructsAndExposesItsControl(Type formType, string field, Type controlType)
        {
            using (var form = (Form)Activator.CreateInstance(formType))
            {
                var control = (Control)formType.GetField(field).GetValue(form);
                Assert.IsType(controlType, control);
                Assert.Same(form, control.Parent);
            }
        }
    }
}
