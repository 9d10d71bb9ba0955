/*
 * Configuration section that exposes ip and port as typed properties. Each accessor reads or
 * writes the base indexer using a string-table key rather than the literal in its attribute.
 */
using System.Configuration;
using System.Runtime.CompilerServices;

public class SvsConfig : ConfigurationSection
{
  [ConfigurationProperty("ip")]
  public string Ip
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return (string)base[StringTable.StringTable.AxCC7KspBA(414518)]; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set { base[StringTable.StringTable.AxCC7KspBA(414518)] = value; }
  }

  [ConfigurationProperty("port")]
  public int Port
  {
    // An unboxing cast, so the stored value must be a boxed int or it throws.
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return (int)base[StringTable.StringTable.AxCC7KspBA(414526)]; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    set { base[StringTable.StringTable.AxCC7KspBA(414526)] = value; }
  }
}
