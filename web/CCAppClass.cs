// 033 LibChgReqTypeCabTemplate imports the namespaces CCAppClass and CCRPTRules and uses none of their
// types; they are declared here so that its using directives resolve.
namespace CCAppClass
{
}

namespace CCRPTRules
{
}
