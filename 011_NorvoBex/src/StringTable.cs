// The string table that the decompiled code reads its hidden texts from. Its texts are not in this
// repository and stay hidden: every entry reads as a placeholder made only from its id ("s" + id).
namespace StringTable
{
	public static class StringTable
	{
		public static string AxCC7KspBA(int id)
		{
			return "s" + id;
		}

		public static string Get(int id)
		{
			return AxCC7KspBA(id);
		}

		public static string GetString(int id)
		{
			return AxCC7KspBA(id);
		}
	}
}

namespace rf4x61f62MGwoGx8xhk
{
	public static class StringTable
	{
		public static string GetString(int id)
		{
			return global::StringTable.StringTable.AxCC7KspBA(id);
		}

		public static string AxCC7KspBA(int id)
		{
			return global::StringTable.StringTable.AxCC7KspBA(id);
		}
	}

	public static class mYPg3FfP6FoPynbNH3E
	{
		public static string AxCC7KspBA(int id)
		{
			return global::StringTable.StringTable.AxCC7KspBA(id);
		}
	}
}

namespace TextResources
{
	public static class StringTable
	{
		public static string GetString(int id)
		{
			return global::StringTable.StringTable.AxCC7KspBA(id);
		}
	}
}

namespace StringResources
{
	public static class StringTable
	{
		public static string Get(int id)
		{
			return global::StringTable.StringTable.AxCC7KspBA(id);
		}
	}
}
