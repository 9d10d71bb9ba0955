/*
 * Supplies text fragments to the CertificateProvider3 base by joining StringTable entries into
 * StringBuilders. EpClientJS chooses between two twenty-entry sequences depending on the inherited
 * UseCustomLayOut flag, and EpClientObj always emits six entries. The remaining overrides return a
 * fixed empty name and one table entry. Nothing here keeps state between calls, so each call
 * rebuilds its output.
 */
using System.Runtime.CompilerServices;
using System.Text;
using SecureCertificates;

namespace SignClientScripts
{
	internal class SignClientScriptProvider : CertificateProvider3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientJS()
		{
			// A fresh builder on each call keeps repeated calls from accumulating text. AppendLine
			// puts a newline after every entry, including the last one.
			StringBuilder stringBuilder = new StringBuilder();
			// The two branches share their first entry, their tenth entry (507684) and their last
			// nine entries (508428 through 518688). They differ only in entries two to nine and
			// entry eleven, so any change to the shared tail must be made in both branches.
			if (UseCustomLayOut)
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(504182));
				stringBuilder.AppendLine(StringTable.StringTable.Get(504360));
				stringBuilder.AppendLine(StringTable.StringTable.Get(504754));
				stringBuilder.AppendLine(StringTable.StringTable.Get(505776));
				stringBuilder.AppendLine(StringTable.StringTable.Get(506150));
				stringBuilder.AppendLine(StringTable.StringTable.Get(518424));
				stringBuilder.AppendLine(StringTable.StringTable.Get(506588));
				stringBuilder.AppendLine(StringTable.StringTable.Get(273068));
				stringBuilder.AppendLine(StringTable.StringTable.Get(507274));
				stringBuilder.AppendLine(StringTable.StringTable.Get(507684));
				stringBuilder.AppendLine(StringTable.StringTable.Get(507972));
				stringBuilder.AppendLine(StringTable.StringTable.Get(508428));
				stringBuilder.AppendLine(StringTable.StringTable.Get(508870));
				stringBuilder.AppendLine(StringTable.StringTable.Get(509428));
				stringBuilder.AppendLine(StringTable.StringTable.Get(509972));
				stringBuilder.AppendLine(StringTable.StringTable.Get(510536));
				stringBuilder.AppendLine(StringTable.StringTable.Get(511144));
				stringBuilder.AppendLine(StringTable.StringTable.Get(511352));
				stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
				stringBuilder.AppendLine(StringTable.StringTable.Get(518688));
			}
			else
			{
				stringBuilder.AppendLine(StringTable.StringTable.Get(504182));
				stringBuilder.AppendLine(StringTable.StringTable.Get(512624));
				stringBuilder.AppendLine(StringTable.StringTable.Get(513096));
				stringBuilder.AppendLine(StringTable.StringTable.Get(514206));
				stringBuilder.AppendLine(StringTable.StringTable.Get(514674));
				stringBuilder.AppendLine(StringTable.StringTable.Get(278886));
				stringBuilder.AppendLine(StringTable.StringTable.Get(515564));
				stringBuilder.AppendLine(StringTable.StringTable.Get(65396));
				stringBuilder.AppendLine(StringTable.StringTable.Get(516410));
				stringBuilder.AppendLine(StringTable.StringTable.Get(507684));
				stringBuilder.AppendLine(StringTable.StringTable.Get(516898));
				stringBuilder.AppendLine(StringTable.StringTable.Get(508428));
				stringBuilder.AppendLine(StringTable.StringTable.Get(508870));
				stringBuilder.AppendLine(StringTable.StringTable.Get(509428));
				stringBuilder.AppendLine(StringTable.StringTable.Get(509972));
				stringBuilder.AppendLine(StringTable.StringTable.Get(510536));
				stringBuilder.AppendLine(StringTable.StringTable.Get(511144));
				stringBuilder.AppendLine(StringTable.StringTable.Get(511352));
				stringBuilder.AppendLine(StringTable.StringTable.Get(61828));
				stringBuilder.AppendLine(StringTable.StringTable.Get(518688));
			}
			return stringBuilder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder EpClientObj()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// This output does not depend on UseCustomLayOut, so it is the same whichever layout
			// is chosen.
			stringBuilder.AppendLine(StringTable.StringTable.Get(517524));
			stringBuilder.AppendLine(StringTable.StringTable.Get(517736));
			stringBuilder.AppendLine(StringTable.StringTable.Get(517952));
			stringBuilder.AppendLine(StringTable.StringTable.Get(518174));
			stringBuilder.AppendLine(StringTable.StringTable.Get(67060));
			stringBuilder.AppendLine(StringTable.StringTable.Get(170770));
			return stringBuilder;
		}

		/// <summary>
		/// This always returns the empty string, so callers get no control name from this provider.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string EpClientAxdName()
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ZhengShuType()
		{
			// The value comes from a single StringTable lookup on each call, not from any
			// computation here.
			return StringTable.StringTable.Get(20550);
		}
	}
}
