#pragma warning disable 1591

using NorvoBex.HuncaService;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace NorvoBex.HuncaService
{
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	public class HuncaVerifyExCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaVerifyExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public int Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (int)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class HuncaSaveSignExCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaSaveSignExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class HuncaGetSignExCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetSignExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class HuncaGetIssuerCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetIssuerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class HuncaGetSubjectCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetSubjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class HuncaGetGCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetGCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class HuncaSetCAUserCertEx2CompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaSetCAUserCertEx2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public bool Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (bool)results[0];
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	public class HuncaSetCAUserCertExCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaSetCAUserCertExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public bool Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (bool)results[0];
			}
		}
	}
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	public class HuncaGetSnCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetSnCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[DesignerCategory("code")]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	public class HuncaDecodeCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaDecodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	public class HuncaGetSignCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetSignCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class HuncaGetRandomCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetRandomCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	public class HuncaVerifyCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaVerifyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public int Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (int)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class HuncaVerifyLoginCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaVerifyLoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	public class HuncaSetCAUserCertCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaSetCAUserCertCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public bool Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (bool)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class HuncaSaveSignCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaSaveSignCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[DesignerCategory("code")]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DebuggerStepThrough]
	public class HuncaRemainingDayCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaRemainingDayCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public int Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (int)results[0];
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	public class HuncaBase64CompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaBase64CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
	[GeneratedCode("System.Web.Services", "4.6.1038.0")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class HuncaGetUsernameCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HuncaGetUsernameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				RaiseExceptionIfNecessary();
				return (string)results[0];
			}
		}
	}
}

#pragma warning restore 1591
