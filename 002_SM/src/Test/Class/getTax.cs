/*
 * Declares an empty getTax class with no members or behavior.
 */
using SM.Class;

namespace Test.Class
{
    class getTax
    {

    }
}
