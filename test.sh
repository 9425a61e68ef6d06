#!/bin/bash
cd "$(dirname "$0")"
J=/tmp/shop.jar
rm -f src/App_Data/Shop.db $J
setsid ./serve > /tmp/shop.log 2>&1 &
trap "kill -- -$!" EXIT
S=http://127.0.0.1:8080
fail=0
t() { eval "$2" || { echo "FAIL: $1"; fail=1; }; }
get() { curl -sb $J "$S/Home/$@"; }
to() { [ "$(curl -sb $J -o /dev/null -w %{redirect_url} "$S/Home/$1" "${@:3}")" = $S$2 ]; }
curl -fso /dev/null --retry 60 --retry-all-errors --retry-delay 2 $S/
t Index '[ $(curl -s $S/ | grep -c Cartpage) = 3 ]'
t Cartpage 'get Cartpage -d "desc=Cap&price=10" | grep -q "value=\"Cap\""'
t addtocart 'to addtocart / -d "desc=Shoes&price=50&size=L&qty=3"'
to addtocart / -d "desc=Cap&price=10&size=M&qty=2"
to addtocart / -d "desc=Shirt&price=20&size=&qty=1"
t Cart '[ $(get Cart | grep -c "Delete/\|Order") = 4 ] && get Cart | grep -q "L 50 x 3 = 150"'
t Delete 'to Delete/2 / && ! get Cart | grep -q Cap'
t Order 'get Order | grep -q email'
t "empty Name" 'get finaladdress -d "Name=&Address=A&Phone=1&email=e" | grep -q "Name is Required"'
t finaladdress 'get finaladdress -d "Name=Ann&Address=A&Phone=1&email=e" | grep -q finalorder/1'
t finalorder 'to finalorder/1 / && ! get Cart | grep -q Delete'
t "empty cart" 'get Order | grep -q Cartpage'
t Admin 'get Admin | grep -q Check'
t Check '! get delord | grep -q Del/ && ! get GetAddress | grep -q Ann && to Check /Home/AdminHome -d "username=admin&pass=<ADMIN_PASSWORD>" -c $J && to Check /Home/Admin -d "username=admin&pass=x"'
t GetOrder 'get GetOrder | grep -q "Shoes.*Aid\":1.*Shirt.*Aid\":1"'
t GetAddress 'get GetAddress | grep -q ":\"Ann\""'
t AdminHome 'get AdminHome | grep -q "delord.*GetOrder.*GetAddress"'
t delord 'get delord | grep -q "1: Shoes.*Del/1"'
t Del 'to Del/1 /Home/delord && ! get delord | grep -q Shoes'
t About 'get About | grep -q description && get Contact | grep -q contact'
exit $fail
