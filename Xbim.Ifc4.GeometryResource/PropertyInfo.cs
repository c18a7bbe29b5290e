/*
 * Wraps an optional integer in Value and lets a plain int convert implicitly into the wrapper.
 */
namespace Xbim.Ifc4.GeometryResource  
{  
    public class PropertyInfo  
    {  
        public int? Value { get; set; }  

        public string Property()  
        {  
            return "";  
        } 
        
        public PropertyInfo(int value)  
        {  
        Value = value;  
        }  

        /// <summary>
        /// Assigning 5 yields a new instance whose Value is 5.
        /// </summary>
        public static implicit operator PropertyInfo(int value)  
        {  
            return new PropertyInfo(value);  
        }  
    }  
}  
