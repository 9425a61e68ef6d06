/*
 * Entity Framework context exposing the address, cart and order tables, configured by the
 * ShopEntities connection string.
 */
namespace newproject.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public class ShopEntities : DbContext
    {
        public ShopEntities()
            : base("name=ShopEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // OnModelCreating runs only when EF builds the model from code, so throwing here
            // requires the mapping named in the connection string.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<AddressTable> AddressTables { get; set; }
        public virtual DbSet<Cart> Carts { get; set; }
        public virtual DbSet<TotalOrder> TotalOrders { get; set; }
    }
}
