/*
 * Implements the repository by opening a fresh ShopEntities for each call and disposing it on
 * return.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace newproject.Models
{
    public class StoreResporitory : IStoreResporitory
    {

        public void Additemtocart(Cart c)
        {
            using (ShopEntities db = new ShopEntities())
            {
                db.Carts.Add(c);
                db.SaveChanges();

            }


        }

        public List<TotalOrder> getorder()
        {
            using (ShopEntities db = new ShopEntities())
            {
                // ToList runs the query before the context is disposed, so the caller gets loaded
                // objects.
                List<TotalOrder> ll = db.TotalOrders.ToList<TotalOrder>();

                return ll;

            }
        }
    }
}
