/*
 * Runs a small shop's storefront and admin pages from one MVC controller. Cart rows are added
 * through the injected repository, which opens its own context per call. Listing, finalizing,
 * deleting and saving addresses go through the controller's own ShopEntities instance. finalorder
 * copies the cart rows into TotalOrders and then empties the cart. Actions marked Authorize need
 * the forms-auth cookie that Check sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using newproject.Models;
using System.Data.Entity;

namespace newproject.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Set by the constructor; used only for adding cart rows and reading orders.
        /// </summary>
        IStoreResporitory dbb;
        /// <summary>
        /// One context per controller instance, kept apart from the repository's short-lived
        /// contexts.
        /// </summary>
        ShopEntities db = new ShopEntities();
        public HomeController(IStoreResporitory s)
        {
            this.dbb = s;
        }



        public ActionResult Index()
        {
            return View();
        }

        

        [HttpPost]
        public ActionResult Cartpage()
        {
            Cart c=new Cart();
            c.desc = Request["desc"];
            // Convert.ToInt32 gives 0 for a missing price and throws on non-numeric text.
            c.price = Convert.ToInt32(Request["price"]);
            
            return View(c);
            
        }



        [HttpPost]
        public ActionResult addtocart()
        {
            Cart c = new Cart();
            c.desc = Request["desc"];
            c.size = Request["size"];
            c.price = Convert.ToInt32(Request["price"]);
            c.qty = Convert.ToInt32(Request["qty"]);
            // Total is stored already computed, e.g. price 250 and qty 3 give 750.
            c.total=c.price*c.qty;


            dbb.Additemtocart(c);
            return RedirectToAction("Index");
        }

        [ValidateInput(false)]
        public ActionResult Check()
        {
            string a = Request["username"];
            string b = Request["pass"];
            // Login needs an exact match on both fixed values; any other pair goes back to the
            // Admin page.
            if (a == "admin" && b == "<ADMIN_PASSWORD>")
            {
                // Passing false makes the cookie session-only, so it is not kept once the browser
                // closes.
                System.Web.Security.FormsAuthentication.SetAuthCookie(a, false);
                return RedirectToAction("AdminHome");
            }
            else
            {
                return RedirectToAction("Admin");
            }

        }

        public ActionResult Admin()
        {

            return View();

        }

        [Authorize]
        public ActionResult AdminHome()
        {

            return View();

        }

        [Authorize]
        public ActionResult delord()
        {

            List<TotalOrder> ll = db.TotalOrders.ToList();
            return View(ll);
        }
        [Authorize]
        public JsonResult GetOrder()
        {
            List<TotalOrder> l = dbb.getorder();
            // AllowGet is required for MVC to return JSON to a GET request.
            return Json(l, JsonRequestBehavior.AllowGet);
        }

        [Authorize]
        public JsonResult GetAddress()
        {
            List<AddressTable> l = db.AddressTables.ToList();
            return Json(l, JsonRequestBehavior.AllowGet); 
        }

        public ActionResult Cart()
        {
            return View(db.Carts.ToList());
        }

        public ActionResult Order()
        {
            List<Cart> ll = db.Carts.ToList();
            // With an empty cart the Index view is rendered directly, without a redirect.
            if (ll.Count != 0)
            {
                return View();
            }
            else
            {
                return View("Index");
            }

        }

        /// <summary>
        /// When the request gives no id, id is 0, and that value is written to Aid.
        /// </summary>
        public ActionResult finalorder(int id = 0)
        {

            List<Cart> ll = db.Carts.ToList();
            TotalOrder To = new TotalOrder();
            for (int zz = 0; zz < ll.Count; zz++)
            {
                // Each cart row's fields are copied over, with Aid set to the id parameter.
                To.Aid = id;
                To.desc = ll[zz].desc;
                To.price = ll[zz].price;
                To.qty = ll[zz].qty;
                To.size = ll[zz].size;
                To.total = ll[zz].total;
                db.TotalOrders.Add(To);
                db.SaveChanges();
            }



            // All cart rows are removed and saved in one call, so the cart is empty after the
            // order is stored.
            foreach (Cart c in db.Carts.Select(o => o))
            {
                db.Carts.Remove(c);
            }

            db.SaveChanges();


            return RedirectToAction("Index");
        }

        public ActionResult finaladdress(AddressTable a)
        {


            // Validation uses AddressTable's Required attributes; on failure the Order view is
            // shown again.
            if (ModelState.IsValid)
            {

                db.AddressTables.Add(a);
                db.SaveChanges();
                return View(a);
            }
            else
            {
                return View("Order");
            }

        }

        public ActionResult Delete(int id = 0)
        {
            Cart c = db.Carts.Find(id);
            // An unknown id removes nothing, so SaveChanges has nothing to write.
            if (c != null) db.Carts.Remove(c);
            db.SaveChanges(); ;
            return RedirectToAction("Index");
        }


        [Authorize]
        public ActionResult Del(int id = 0)
        {
            TotalOrder c = db.TotalOrders.Find(id);
            if (c != null) db.TotalOrders.Remove(c);
            db.SaveChanges(); ;
            // Returns to the admin order list, whether or not a row was found.
            return RedirectToAction("delord");
        }



        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
