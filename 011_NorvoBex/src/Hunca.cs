/// <summary>
/// Forwards certificate, signing and account-mapping calls to a HuncaSVSServiceImplService client
/// from NorvoBex.HuncaService. The constructor creates one client, and every method on the instance
/// shares it. Each method passes its arguments through unchanged and returns the service's result
/// as is. The class adds no checks, caching or error handling, so any exception the service raises
/// reaches the caller.
/// </summary>
public class Hunca
{
    /// <summary>
    /// Created once per Hunca instance and never reassigned, so every method uses the same client
    /// object.
    /// </summary>
    private NorvoBex.HuncaService.HuncaSVSServiceImplService service;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Hunca()
    {
        service = new NorvoBex.HuncaService.HuncaSVSServiceImplService();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaGetRandom(int i)
    {
        // Passes i on as given; any limits on its range belong to the service.
        return service.HuncaGetRandom(i);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaVerifyLogin(string cert, string data, string sign)
    {
        return service.HuncaVerifyLogin(cert, data, sign);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public int HuncaVerify(string cert, string data, string sign)
    {
        // Unlike HuncaVerifyLogin, this returns the service's int result rather than a string.
        return service.HuncaVerify(cert, data, sign);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaGetSn(string cert)
    {
        return service.HuncaGetSn(cert);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaGetG(string cert)
    {
        return service.HuncaGetG(cert);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaGetSubject(string cert)
    {
        return service.HuncaGetSubject(cert);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaGetIssuer(string cert)
    {
        return service.HuncaGetIssuer(cert);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaBase64(string data)
    {
        return service.HuncaBase64(data);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaDecode(string data)
    {
        return service.HuncaDecode(data);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public int HuncaRemainingDay(string cert, string systemname)
    {
        // Forwards systemname together with the certificate and returns the service's integer
        // unchanged.
        return service.HuncaRemainingDay(cert, systemname);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaSaveSign(string cert, string data, string sign, string systemName)
    {
        return service.HuncaSaveSign(cert, data, sign, systemName);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool HuncaSetCAUserCert(string sn, string username, string systemname)
    {
        return service.HuncaSetCAUserCert(sn, username, systemname);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string HuncaGetUsername(string sn, string systemname)
    {
        return service.HuncaGetUsername(sn, systemname);
    }
}
