/*
 * Builds text blocks line by line from StringTable entries, reports a two-entry ProgID array set
 * in the constructor, and answers each server-side operation with an empty string. Every builder
 * method returns a new StringBuilder, so repeated calls never share a buffer, while the ProgID
 * array is created once per instance and handed out directly. The only base-class state read here
 * is UseCustomLayOut, which chooses between two variants of the EpClientJS text.
 */
namespace App.ClientComponents
{
	internal class ClientComponent : CertificateSigning9.CertificateBridge18
	{
		/// <summary>
		/// Filled once by the constructor with two entries; GetProgID hands out this same array, so
		/// a caller that writes into it changes what later calls on this instance see.
		/// </summary>
		private string[] progIds;

		public override string[] GetProgID()
		{
            return progIds;
		}

		/// <summary>
		/// Emits 18 lines in either branch; each AppendLine adds a line terminator after its entry,
		/// so the returned text also ends with one.
		/// </summary>
		public override System.Text.StringBuilder EpClientJS()
		{
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // The two variants share the first entry (55166) and the last eight (72202 through
            // 61828); only the nine entries between them depend on UseCustomLayOut.
            if (base.UseCustomLayOut)
            {
                stringBuilder.AppendLine(StringTable.StringTable.GetString(55166));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(68980));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(234762));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(235902));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(70066));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(272806));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(70682));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(273068));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(71320));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(71902));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(72202));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(72608));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(72912));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(73326));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(73610));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(73930));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(242882));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(61828));
            }
            else
            {
                stringBuilder.AppendLine(StringTable.StringTable.GetString(55166));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(74376));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(237840));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(239118));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(75706));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(802794));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(76504));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(803150));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(77296));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(77668));
                // From here on this branch matches the custom-layout branch line for line, so a
                // change to these eight entries must be made in both branches to keep them
                // aligned.
                stringBuilder.AppendLine(StringTable.StringTable.GetString(72202));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(72608));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(72912));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(73326));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(73610));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(73930));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(242882));
                stringBuilder.AppendLine(StringTable.StringTable.GetString(61828));
            }
            return stringBuilder;
        }

		/// <summary>
		/// Always six lines, whatever UseCustomLayOut or any other state holds.
		/// </summary>
		public override System.Text.StringBuilder EpClientObj()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(StringTable.StringTable.GetString(78110));
            stringBuilder.AppendLine(StringTable.StringTable.GetString(78338));
            stringBuilder.AppendLine(StringTable.StringTable.GetString(78562));
            stringBuilder.AppendLine(StringTable.StringTable.GetString(78784));
            stringBuilder.AppendLine(StringTable.StringTable.GetString(67060));
            stringBuilder.AppendLine(StringTable.StringTable.GetString(170770));
			return stringBuilder;
		}

		/// <summary>
		/// Returns a new, empty builder, so a caller that appends to it starts from no content.
		/// </summary>
		public override System.Text.StringBuilder EpClientJS4JS()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			return stringBuilder;
		}

		/// <summary>
		/// This and the three overrides below ignore their arguments and return an empty string
		/// rather than null, so a caller checking for null gets a non-null value.
		/// </summary>
		public override string GetServerCer()
		{
			return "";
		}

		public override string DataVerifyOnServer2(string CertBase64, string HashFunction, string SignResult)
		{
			return "";
		}

		public override string SignDataOnServer(string Data, short HashAlgType)
		{
			return "";
		}

		public override string GetRandomData(int Length)
		{
			return "";
		}

        public ClientComponent()
        {
            // Runs Startup.Bootstrap.DoNothing before the constructor's first StringTable lookup.
            Startup.Bootstrap.DoNothing();
            // Two ProgIDs in a fixed order: entry 67268 at index 0, then 79370 at index 1.
            progIds = new string[] { StringTable.StringTable.GetString(67268), StringTable.StringTable.GetString(79370) };
        }
	}
}
