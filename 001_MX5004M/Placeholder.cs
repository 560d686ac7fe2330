internal static class Placeholder { static void Main() { } }
