// Stand-in for the Mirror networking library: only what TestPlayer calls.
namespace Mirror
{
    public class NetworkBehaviour : UnityEngine.MonoBehaviour { public bool hasAuthority; }

    // Inert: this program is always the client.
    public class ClientAttribute : System.Attribute { }
}
