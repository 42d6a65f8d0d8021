// Stand-in for the maker's DraririxSale library: only what Now.Entities calls.
namespace DraririxSale.Authentication
{
    public class UserLoginData
    {
    }
}
