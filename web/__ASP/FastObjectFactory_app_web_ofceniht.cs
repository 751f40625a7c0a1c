/*
 * A holder class that cannot be instantiated, because its constructor is private. Each of its four
 * private static methods returns a new instance of one page class, typed as object.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_ofceniht {
        
        private FastObjectFactory_app_web_ofceniht() {
        }
        
        private static object Create_ASP_userproblem_aspx() {
            return new ASP.userproblem_aspx();
        }
        
        private static object Create_ASP_userchange_aspx() {
            return new ASP.userchange_aspx();
        }
        
        private static object Create_ASP_selsolu_aspx() {
            return new ASP.selsolu_aspx();
        }
        
        private static object Create_ASP_formdesigner_aspx() {
            return new ASP.formdesigner_aspx();
        }
    }
}
