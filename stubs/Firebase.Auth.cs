// Stand-in for Firebase.Auth, the client of Firebase's sign-in service, which cannot be had here.
// Only the members the browser calls; it makes no connection.
namespace Firebase.Auth
{
    public class FirebaseConfig
    {
        public FirebaseConfig(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }
    }

    public class FirebaseAuthProvider
    {
        private readonly FirebaseConfig config;

        public FirebaseAuthProvider(FirebaseConfig config)
        {
            this.config = config;
        }
    }
}
