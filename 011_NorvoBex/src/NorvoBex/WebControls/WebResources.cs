using System.Web.UI;

// The toolbar images that EpDocShowCtl's IMG1 viewer asks for through GetResUrl, embedded under the
// names it uses (NorvoBex.csproj). The script resource it registers, and the provider resources
// CaControl asks for, are named by hidden strings and are not here.
[assembly: WebResource(@"images\fitwidth.gif", "image/gif")]
[assembly: WebResource(@"images\fitpage.gif", "image/gif")]
[assembly: WebResource(@"images\zoomin.gif", "image/gif")]
[assembly: WebResource(@"images\zoomout.gif", "image/gif")]
