namespace ClassList
{
    /// <summary>
    /// Read/write kinds of a tag as Prizm3TagStructure._ReadWrite stores them (the same codes as
    /// CommonConstants.ReadWriteType): a copy source takes Read or None tags (read-write or
    /// read-only), a copy destination takes Read or Write tags (read-write or write-only).
    /// </summary>
    public static class Prizm3RWSerializer
    {
        public static class ReadWriteType
        {
            /// <summary>Read and write (ReadWriteType.ReadWrite).</summary>
            public const int enumReadWriteRead = 50;
            /// <summary>No writing: read only (ReadWriteType.ReadOnly).</summary>
            public const int enumReadWriteNone = 49;
            /// <summary>Write only (ReadWriteType.WriteOnly).</summary>
            public const int enumReadWriteWrite = 48;
        }
    }
}
