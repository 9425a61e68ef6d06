// Stand-in for ASP.NET Identity, which is not served: only what Models/HomeModel.cs names.
using System.Data.Entity;

namespace Microsoft.AspNet.Identity.Owin
{
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser
    {
    }

    public class IdentityDbContext<TUser> : DbContext
    {
        public IdentityDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }
    }
}
