// Stand-in for NetFwTypeLib, the COM type library of the Windows Firewall (FirewallAPI.dll),
// which no package registry serves. It holds only what Form1.delete_firewall calls, so that the
// program compiles; no firewall stands behind it (see README.md).
namespace NetFwTypeLib
{
    public interface INetFwPolicy2
    {
        INetFwRules Rules { get; }
    }

    public interface INetFwRules : System.Collections.IEnumerable
    {
        void Remove(string Name);
    }

    public interface INetFwRule
    {
        string Name { get; }
    }
}
