/*
 * Checks the Utils text formats used for setpoint values, delays, hysteresis and offsets, and
 * checks that the Filtro_TexBox filters leave those formats unchanged. The round-trip tests go
 * through TractaConf, which reads five-byte fields from a block it is given and writes into
 * Principal.arrayConf. Each such test first resets Principal.arrayConf to the default block.
 */
using Xunit;

namespace DALROVEX.Tests
{
    /// <summary>
    /// The display formats of Utils and the box filters of Filtro_TexBox, against the byte layout
    /// TractaConf reads and writes.
    /// </summary>
    public class UtilsTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test case, so every case gets its own Utils.
        /// </summary>
        readonly Utils u = new Utils();

        /// <summary>
        /// The sign is kept, the digits are padded to five, and the point is placed the given
        /// number of digits from the right. For example, "+01234" with 2 gives "+012.34". The short
        /// "-1234" is padded to "-012.34", and an empty value gives "+000.00".
        /// </summary>
        [Theory]
        [InlineData("+01234", 2, "+012.34")]
        [InlineData("+12345", 0, "+12345")]
        [InlineData("-11234", 3, "-11.234")]
        [InlineData("-00012", 1, "-0001.2")]
        [InlineData("-1234", 2, "-012.34")]
        [InlineData("", 2, "+000.00")]
        public void Setpoint_value_shows_sign_five_digits_and_display_decimals(string valor, int decimales, string texto)
        {
            Assert.Equal(texto, u.FormataPantallaString(valor, decimales));
        }

        [Theory]
        [InlineData(";0012", 1)]
        [InlineData(":1234", 2)]
        [InlineData("98765", 0)]
        [InlineData("00042", 4)]
        public void Setpoint_value_round_trips_through_the_box_and_the_block(string campo, int decimales)
        {
            // get5bytes -> box text -> unformat/format on leaving the box -> put5bytes stores the same 5 bytes.
            Principal.arrayConf = Principal.Configuracion_Defecto();
            // The field is written at 161 byte for byte, including its leading character, which is
            // not always a digit.
            for (int i = 0; i < 5; i++) Principal.arrayConf[161 + i] = (byte)campo[i];
            TractaConf t = new TractaConf();
            string texto = u.FormataPantallaString(t.get5bytes(Principal.arrayConf, 161), decimales);
            // Unformatting and formatting again must give back the same text that the box showed.
            Assert.Equal(texto, u.FormataPantallaString(u.DesformataPantalla(texto), decimales));
            Principal.arrayConf = Principal.Configuracion_Defecto();
            // put5bytes takes only the text and the offset, and writes into Principal.arrayConf.
            // That is why the block is reset just before it.
            t.put5bytes(texto, 161);
            // The stored five bytes match the original field, leading character included.
            Assert.Equal(campo, System.Text.Encoding.ASCII.GetString(Principal.arrayConf, 161, 5));
        }

        [Fact]
        public void Delay_and_hysteresis_are_five_unsigned_digits_stored_without_point()
        {
            // Delay always has one decimal: "00125" gives "0012.5". For hysteresis the point
            // follows the decimals argument: 2 gives "001.23", 4 gives "0.0125", and 0 leaves the
            // digits unchanged.
            Assert.Equal("0012.5", u.FormataPantallaString_Ret("00125"));
            Assert.Equal("001.23", u.FormataPantallaString_Hys("00123", 2));
            Assert.Equal("0.0125", u.FormataPantallaString_Hys("00125", 4));
            Assert.Equal("00125", u.FormataPantallaString_Hys("00125", 0));
            // Unformatting drops the point and pads on the left to five digits, so "12.5" and
            // "001.25" both give "00125".
            Assert.Equal("00125", u.DesformataPantalla_Ret_Hys("12.5"));
            Assert.Equal("00125", u.DesformataPantalla_Ret_Hys("001.25"));

            Principal.arrayConf = Principal.Configuracion_Defecto();
            new TractaConf().putValorRHSetpointn(u.FormataPantallaString_Hys(u.DesformataPantalla_Ret_Hys("1.25"), 2), 181);
            Assert.Equal("00125", new TractaConf().getValorRETHISSPn(Principal.arrayConf, 181));
        }

        [Fact]
        public void Offset_is_sign_and_last_two_digits()
        {
            // The point is dropped, a missing sign becomes '+', and the last two digits are kept
            // with zero padding. So "-.5" gives "-05", "7" gives "+07" and "" gives "+00".
            Assert.Equal("+15", u.FormataPantallaString_Offset("+1.5"));
            Assert.Equal("+15", u.FormataPantallaString_Offset("1.5"));
            Assert.Equal("-05", u.FormataPantallaString_Offset("-.5"));
            Assert.Equal("+07", u.FormataPantallaString_Offset("7"));
            Assert.Equal("+00", u.FormataPantallaString_Offset(""));
        }

        [Fact]
        public void Filters_leave_every_formatted_value_unchanged()
        {
            // Each filter's result is written back to its box (re-raising TextChanged), so what the
            // formats produce must pass through unchanged.
            Filtro_TexBox f = new Filtro_TexBox();
            // Every value goes through both filters, so each filter must also accept the other
            // family's formats unchanged.
            foreach (string canonico in new[] { "+012.34", "-112.34", "001.25", "+15", "-0.5" })
            {
                Assert.Equal(canonico, f.Filtro_Display(canonico));
                Assert.Equal(canonico, f.Filtro_Offset(canonico));
            }
            Assert.Equal("0012.5", f.Filtro_Delay("0012.5"));
        }
    }
}
