// Stand-in for the safety PLC's loader, which is not here: before the first cycle it gives every constant its value.
using System;
using System.Reflection;

public static class Runtime
{
    // Sets each static field marked FieldType.Constant, in every type of the assembly, to the value in its attribute.
    public static void Load(Assembly assembly)
    {
        foreach (Type type in assembly.GetTypes())
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                __FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
                if (attribute != null && attribute.Type == FieldType.Constant)
                {
                    field.SetValue(null, Convert.ChangeType(attribute.Value, field.FieldType));
                }
            }
        }
    }
}
