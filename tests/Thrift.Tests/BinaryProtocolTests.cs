/*
 * Round-trips generated Weldeto structs through the Thrift binary protocol in memory. Write
 * serializes a struct into a byte array and hands back a fresh stream over it, and Read
 * deserializes a chosen struct type from such a stream. The tests compare both the raw leading
 * bytes and the fields read back. They also read the same bytes as a different struct type, to
 * show that unknown fields are skipped and missing required fields are rejected.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Apache.FennoNo;
using Thrift.Protocol;
using Thrift.Transport;
using Weldeto.Server;
using Xunit;

namespace Thrift.Tests
{
    public class BinaryProtocolTests
    {
        private static MemoryStream Write(TBase value)
        {
            MemoryStream stream = new MemoryStream();
            value.Write(new TBinaryProtocol(new TStreamTransport(null, stream)));
            // A new stream over a copy of the bytes starts at position 0, so Read begins at the
            // first byte; the written stream itself would sit at its end.
            return new MemoryStream(stream.ToArray());
        }

        private static T Read<T>(MemoryStream stream) where T : TBase, new()
        {
            T value = new T();
            // The transport is input-only, and reading stops at the struct's stop field, so the
            // stream position afterwards shows how many bytes were consumed.
            value.Read(new TBinaryProtocol(new TStreamTransport(stream, null)));
            return value;
        }

        [Fact]
        public void SetDeviceSettingRequestIsWrittenAndReadBack()
        {
            SetDeviceSettingRequest request = new SetDeviceSettingRequest(
                new Weldeto.Server.DeviceInfo("7", "SER123", "192.0.2.7", 3, "Admin", "pässwörd", true),
                new Dictionary<string, string> { { WeldetoConstants.SNMP_SETTING_SNMP_WRITECOMMUNITY, "private" } },
                new Dictionary<string, string> { { WeldetoConstants.DEVICE_SETTING_PIN_LOGIN, "PERMIT" }, { WeldetoConstants.DEVICE_SETTING_IP4_FILTERS, "" } });

            MemoryStream stream = Write(request);
            // binary protocol: struct field header = type byte 12 (struct) + big-endian id 1, then DeviceInfo's first field (string id 1, length 1, "7")
            Assert.Equal(new byte[] { 12, 0, 1, 11, 0, 1, 0, 0, 0, 1, (byte)'7' }, stream.ToArray().Take(11).ToArray());

            SetDeviceSettingRequest back = Read<SetDeviceSettingRequest>(stream);
            Assert.Equal("SER123", back.Device.Device_serial_id);
            Assert.Equal(3, back.Device.Device_version);
            // Checks that non-ASCII characters in a string come back unchanged.
            Assert.Equal("pässwörd", back.Device.Device_admin_password);
            Assert.True(back.Device.Device_admin_is_local);
            Assert.Equal("private", back.Snmp_settings[WeldetoConstants.SNMP_SETTING_SNMP_WRITECOMMUNITY]);
            Assert.Equal(2, back.Settings.Count);
            // An empty value comes back as an empty string, not dropped, which is why the count
            // above is 2.
            Assert.Equal("", back.Settings[WeldetoConstants.DEVICE_SETTING_IP4_FILTERS]);
            // Position equal to Length shows that reading consumed every byte that was written,
            // with nothing left over.
            Assert.Equal(stream.Length, stream.Position);
        }

        [Fact]
        public void UnknownFieldsAreSkippedAndMissingRequiredFieldsRejected()
        {
            // a response with an optional map (field 2) read as a struct that only knows field 1
            SetDeviceSettingResponse response = new SetDeviceSettingResponse("ERROR");
            response.Setting_results = new Dictionary<string, string> { { "PINCODEAUTH", "RESULT_CODE_ERROR" } };
            MemoryStream stream = Write(response);
            // SetUserInformationResponse shares field 1 with the written response, so its reader
            // takes the result code and skips the map in field 2, which it does not know.
            Assert.Equal("ERROR", Read<SetUserInformationResponse>(stream).Result_code);
            Assert.Equal(stream.Length, stream.Position);

            // the same bytes lack most of a DeviceInfo's required fields
            stream.Position = 0;
            TProtocolException ex = Assert.Throws<TProtocolException>(() => Read<Weldeto.Server.DeviceInfo>(stream));
            Assert.Equal(TProtocolException.INVALID_DATA, ex.Type);
        }
    }
}
