// Does the engine's part: makes a JsonHand, calls its Start as Unity does, prints enableValue.
using System.Reflection;

class Program {
    static void Main() {
        typeof(JsonHand).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new JsonHand(), null);
        System.Console.WriteLine("enableValue " + JsonHand.enableValue);
    }
}
