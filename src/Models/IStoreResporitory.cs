/*
 * What the controller receives for adding cart rows and reading every stored order.
 */
using System.Collections.Generic;
using System.Web;

namespace newproject.Models
{
    public interface IStoreResporitory
    {

         void Additemtocart(Cart c);
         List<TotalOrder> getorder();
    }
}
