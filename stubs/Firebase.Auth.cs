// Stand-in for Firebase.Auth, the client of Firebase's sign-in service, which cannot be had here.
// Only the constructors the browser calls; it signs nobody in and makes no connection.
namespace Firebase.Auth
{
    public class FirebaseConfig
    {
        public FirebaseConfig(string apiKey)
        {
        }
    }

    public class FirebaseAuthProvider
    {
        public FirebaseAuthProvider(FirebaseConfig config)
        {
        }
    }
}
