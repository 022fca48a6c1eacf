/// <summary>
/// An empty class that holds an empty private nested class and has no state.
/// </summary>
public class Fprint
{
    public Fprint()
    {
    }
    private class jccmxbDataTable
    {
        public jccmxbDataTable()
        { }
    }
}
