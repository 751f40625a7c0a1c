/*
 * Supplies a static factory method that creates new global_asax application instances.
 */
namespace __ASP
{
    class FastObjectFactory_app_global_asax
    {
        private FastObjectFactory_app_global_asax()
        {
        }

        private static object Create_ASP_global_asax()
        {
            return new ASP.global_asax();
        }
    }
}
