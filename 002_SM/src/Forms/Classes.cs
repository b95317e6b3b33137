/*
 * Each class prints its own line; the child's display hides, rather than overrides, the parent's.
 */
using System;

namespace SM.Forms
{
    public class parentClass
    {
        public void display()
        {
            Console.WriteLine("Parent class method");
        }
    }
    public class childClass : parentClass
    {
        /// <summary>
        /// The declared type of the reference, not the object's actual type, picks which method
        /// runs.
        /// </summary>
        public void display()
        {
            Console.WriteLine("Child class method");
        }
    }
}
