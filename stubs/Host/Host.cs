// Stand-in for the safety PLC, a device that is not here: it loads and cold-starts the block, then runs one cycle
// for each line of standard input, setting the inputs named on it as Name=Value words, and prints the outputs.
using System;
using System.Linq;
using System.Reflection;

public static class Host
{
    public static void Main()
    {
        Runtime.Load(typeof(SF_MutingPar_2Sensor_V1_00).Assembly);
        SF_MutingPar_2Sensor_V1_00 block = new SF_MutingPar_2Sensor_V1_00();
        block.@__coldstart();
        FieldInfo[] outputs = typeof(SF_MutingPar_2Sensor_V1_00).GetFields().Where(field => Is(field, FieldType.Output)).ToArray();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] nameValue = word.Split('=');
                FieldInfo field = typeof(SF_MutingPar_2Sensor_V1_00).GetField(nameValue[0]);
                if (nameValue.Length == 2 && field != null && Is(field, FieldType.Input) && int.TryParse(nameValue[1], out int value))
                {
                    field.SetValue(block, Convert.ChangeType(value, field.FieldType));
                }
                else
                {
                    Console.Error.WriteLine("not an input: " + word);
                }
            }
            block.__SF_MutingPar_2Sensor_V1_00();
            Console.WriteLine(string.Join(" ", outputs.Select(field => field.Name + "=" + Show(field.GetValue(block)))));
        }
    }

    private static bool Is(FieldInfo field, FieldType type)
    {
        return field.GetCustomAttribute<__FieldAttribute>()?.Type == type;
    }

    // A BOOL as 1 or 0, a WORD in hex.
    private static string Show(object value)
    {
        return value is bool flag ? (flag ? "1" : "0") : "16#" + ((ushort)value).ToString("X4");
    }
}
