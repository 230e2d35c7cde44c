namespace RenleNor.My
{
    internal static class MyProject
    {
        internal static class Forms
        {
            private static Form4 _Form4;

            // One shared window until it is closed (disposed), as with Visual Basic's default instances.
            public static Form4 Form4
            {
                get
                {
                    if (_Form4 == null || _Form4.IsDisposed)
                        _Form4 = new Form4();
                    return _Form4;
                }
            }
        }
    }
}
