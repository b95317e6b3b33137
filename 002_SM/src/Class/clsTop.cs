/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace SM.Class
{
     class clsTop
     {
         public clsTop()
         { }
     }
}
