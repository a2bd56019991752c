/*
 * Checks that the PKCS11 configuration types survive a JSON round trip and that one enum keeps its
 * fixed numbers.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using PKCS11.Configuration;
using Xunit;

public class ConfigurationTests
{
    [Fact]
    public void TypeAttributesRoundTripAsJson()
    {
        // Two classes with different attribute sets, so the round trip covers more than one nested
        // map.
        var map = new TypeAttributes
        {
            [3] = new ClassAttributes { [0x11] = AttributeType.ByteArray, [0x1] = AttributeType.Bool },
            [4] = new ClassAttributes { [0x100] = AttributeType.ULong },
        };
        var serializer = new DataContractJsonSerializer(typeof(TypeAttributes));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, map);
        // The rewind is needed because otherwise ReadObject would start reading at the end of the
        // written data.
        stream.Position = 0;

        var read = (TypeAttributes)serializer.ReadObject(stream);

        Assert.Equal(map, read);
    }

    [Fact]
    public void DnEntryValueTypeKeepsStoredNumbers()
    {
        // Pins each member's number, so reordering or inserting members fails here instead of
        // silently changing stored values.
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { (int)DnEntryValueType.TeletexString, (int)DnEntryValueType.PrintableString,
            (int)DnEntryValueType.UniversalString, (int)DnEntryValueType.Utf8String, (int)DnEntryValueType.BmpString });
    }
}
