/*
 * Subclasses DS20SignProvider and replaces only its page-output members, inheriting certificate
 * sorting, signing, verification and session-key handling unchanged. EpClientJS keeps the base
 * method's two 20-line sequences, still chosen by UseCustomLayOut, and changes only the final
 * entry of each from 103576 to 107374. EpClientObj, EpClientAxdName and ZhengShuType return the
 * same values as the base versions, so apart from that last script line the provider behaves like
 * its parent.
 */
namespace CertSigningCustom
{
    /// <summary>
    /// Declares no constructor, so the base constructor creates the control, the certificate lists
    /// and the ProgIDs.
    /// </summary>
    internal class CustomLayoutSignProvider : CertSigning.DS20SignProvider
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            // Both branches keep the base order and only the twentieth line differs, so a change
            // to any shared line in DS20SignProvider.EpClientJS has to be repeated here.
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96796));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96970));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(97860));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(98512));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(98800));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99080));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99356));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99630));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(99934));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100172));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100500));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100794));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101028));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101320));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101766));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102078));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102546));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102914));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103428));
                // Entry 107374 takes the place of the base method's final entry 103576.
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(107374));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96796));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(96970));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(97860));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103768));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(104138));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(104496));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(104864));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(105234));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(105630));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(105946));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(106352));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(100794));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(106724));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101320));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(101766));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102078));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102546));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(102914));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(103428));
                // Uses the same final entry as the custom-layout branch, so both branches end
                // identically.
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(107374));
            }

            return script;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder markup = new System.Text.StringBuilder();
            // Matches DS20SignProvider.EpClientObj entry for entry and in the same order.
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(107160));
            markup.AppendLine(StringTable.StringTable.AxCC7KspBA(34218));
            return markup;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Returns the same entry as the base ZhengShuType, which is also the value CertInit
            // matches when it picks signing certificates.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
    }
}
