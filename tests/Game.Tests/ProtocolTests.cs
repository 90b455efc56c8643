/*
 * Checks ProtoDic's mapping between message types and topic strings: a type gives its topic, that
 * topic gives a parser, and the parser must rebuild from the serialized bytes a message equal to
 * the one sent, repeated item list included.
 */
using Google.Protobuf;
using Proto;
using Sollavan;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void TopicParserReadsBackWhatAMessageWrote()
        {
            var sent = new HDRequestGameover { Uid = 7, Ispass = EnumIs.Yes };
            sent.Record = new DataUserGameRecord { Chapter = 1, Gamelevel = 2, Star = 3, Score = 900 };
            sent.Itemdata.Add(new HDRequestGameover.Types.ItemData { Item = EnumItems.Caidao, Num = 2 });

            string topic = ProtoDic.GetMessageTopic(typeof(HDRequestGameover));
            IMessage got = ProtoDic.GetMessageParser(topic).ParseFrom(sent.ToByteArray());

            Assert.Equal("game/HD_request_gameover", topic);
            // Protobuf messages compare field by field, so every field set above must survive the
            // round trip.
            Assert.Equal(sent, got);
        }

        [Fact]
        public void UnknownTopicOrTypeHasNoParser()
        {
            Assert.Null(ProtoDic.GetMessageParser("game/HD_unknown"));
            // Unknown topics and types give null rather than throwing.
            Assert.Null(ProtoDic.GetMessageTopic(typeof(DataRank)));
        }
    }
}
