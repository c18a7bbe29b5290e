/*
 * Feeds ASCII text to FileScanner and checks the tokens it reports: schema names, entity starts
 * with their label, type and data offset, references with their attribute position, and entity and
 * section ends. It also checks that malformed entity labels raise XbimParserException.
 */
using System.Collections.Generic;
using System.Text;
using Xbim.Common.Exceptions;
using Xbim.IO.FileModel;
using Xbim.IO.FileModel.Parser;
using Xunit;

public class FileScannerTests
{
    private static FileScanner Scanner(string text)
    {
        var bytes = Encoding.ASCII.GetBytes(text);
        // The second argument is the number of bytes to scan, here the whole text.
        return new FileScanner(bytes, bytes.Length);
    }

    [Fact]
    public void ReportsSchemaEntitiesIdentitiesAndSectionEnds()
    {
        var scanner = Scanner(
            "ISO-10303-21;\nHEADER;\nFILE_DESCRIPTION(('x'),'2;1');\nFILE_SCHEMA(('IFC4'));\nENDSEC;\nDATA;\n" +
            "/* a comment with #99=IFCWALL(#98); inside */\n" +
            "#1=IFCPROJECT('0a',$,'It''s #5',$,$,$,$,(#2,#3),#4);\n" +
            "#2= IFCLABELLED('a\\S\\'b #6',#3);\n" +
            "ENDSEC;\nEND-ISO-10303-21;\n");
        var seen = new List<string>();
        Token token;
        while ((token = scanner.Next()) != Token.EOF)
        {
            switch (token)
            {
                case Token.Schema: seen.Add("schema " + scanner.Schema); break;
                // The offset runs from the '#' to the opening parenthesis: "#1=IFCPROJECT" is 13
                // characters, and with the space in "#2= IFCLABELLED" the offset becomes 15.
                case Token.Entity: seen.Add($"entity {scanner.Label} {scanner.Type} {scanner.EntityDataOffset}"); break;
                // PropertyOrder counts attributes from 1. Both #2 and #3 sit in the eighth
                // attribute and #4 in the ninth, while #5, #6 and #99 inside strings or the
                // comment are not reported.
                case Token.Identity: seen.Add($"ref {scanner.Label} in {scanner.PropertyOrder}"); break;
                default: seen.Add(token.ToString()); break;
            }
        }
        // every ';' at the outer level ends an "entity", the header's statements included
        Assert.Equal(new[]
        {
            "EndEntity", "EndEntity", "EndEntity", "schema IFC4", "EndSection",
            "entity 1 IFCPROJECT 13", "ref 2 in 8", "ref 3 in 8", "ref 4 in 9", "EndEntity",
            "entity 2 IFCLABELLED 15", "ref 3 in 2", "EndEntity",
            "EndSection", "EndEntity"
        }, seen);
    }

    [Fact]
    public void EntityEndGivesThePositionAfterItsSemicolon()
    {
        var scanner = Scanner("#7=IFCWALL($);\n#8=IFCSLAB($);");
        Assert.Equal(Token.Entity, scanner.Next());
        Assert.Equal(0, scanner.Position);
        Assert.Equal(Token.EndEntity, scanner.Next());
        // "#7=IFCWALL($);" is 14 characters long, so the position after its semicolon is 14; the
        // next entity starts at 15, after the newline.
        Assert.Equal(14, scanner.Position);
        Assert.Equal(Token.Entity, scanner.Next());
        Assert.Equal(15, scanner.Position);
    }

    [Theory]
    [InlineData("#12=(1);")]
    [InlineData("#12=IFCWALL;")]
    [InlineData("#123456789012345678901234567890123=IFCWALL();")]
    public void MalformedEntityLabelsAreRejected(string text)
    {
        // The three cases are no type name before the parenthesis, a type with no parenthesised
        // data, and a label too long to fit an integer.
        Assert.Throws<XbimParserException>(() => { while (Scanner(text).Next() != Token.EOF) { } });
    }
}
