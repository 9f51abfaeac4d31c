/*
 * Stores a spread QR code and reads it back by the same id through two narrower shapes. It also
 * records scans of the code and grants a rebate whose fields are copied from a stored rebate
 * template.
 */
using System;
using Shop.Weixin.Domain.Models;
using Xunit;

namespace Shop.Weixin.Domain.Tests
{
    public class QrCodeTests
    {
        [Fact]
        public void QrCodeReadsBackAsItsSamplesAndKeepsItsScans()
        {
            using var db = Db.Open();
            db.Insert(new SpreadQrcode { Id = 31, Origin = "hr_31", Ctime = DateTime.Today, Mtime = DateTime.Today, Ticket = "t31", Url = "http://weixin.qq.com/q/31", Status = 1, ReplyMsg = "欢迎", SubMsg = "已关注", UsrId = 301, Type = 3 });

            // Both sample shapes read subsets of the code's row: origin, reply and subscribe
            // messages and type here, and owner and origin below.
            var sample = db.SingleById<SpreadQrcodeSample>(31);
            Assert.Equal(("hr_31", "欢迎", "已关注", (short)3), (sample.Origin, sample.ReplyMsg, sample.SubMsg, sample.Type));
            var usrSample = db.SingleById<SpreadQrcodeUsrIdSample>(31);
            Assert.Equal((301L, "hr_31"), (usrSample.UsrId, usrSample.Origin));

            db.Insert(new QrCodeMember { QROrigin = "hr_31", ToUserName = "gh_shop", OpenId = "o-scan", CTime = DateTime.Today, QrcodeId = 31, IsFllow = 1 });
            db.Insert(new HRCodeMember { QROrigin = "hr_31", ToUserName = "gh_shop", OpenId = "o-scan", CTime = DateTime.Today, QrcodeId = 31 });
            // Both scan shapes are looked up by openid.
            Assert.Equal((short)1, db.SingleById<QrCodeMember>("o-scan").IsFllow);
            Assert.Equal(31, db.SingleById<HRCodeMember>("o-scan").QrcodeId);
        }

        [Fact]
        public void RebateGrantedFromTemplateReadsBackByOpenId()
        {
            using var db = Db.Open();
            var template = new QrcodeRebateTemplate { Id = 41, Money = 5m, LimitMoney = 50m, Name = "扫码立减", EffectiveDay = 30, Status = 1, IsSingle = 1 };
            db.Insert(template);
            // The template is read again so that the rebate copies the stored values.
            template = db.SingleById<QrcodeRebateTemplate>(41);
            // EndDate is today plus the template's 30 effective days.
            db.Insert(new Spread_Qrcode_Rebate
            {
                Id = 42, OpenId = "o-rebate", ToUserName = "gh_shop", CreateTime = 1_700_000_000, Money = template.Money, TypeId = template.Id,
                LimitMoney = template.LimitMoney, Name = template.Name, StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(template.EffectiveDay),
                IsSingle = template.IsSingle, QrcodeId = 31
            });

            // Assert.Single fails unless exactly one rebate has this openid.
            var rebate = Assert.Single(db.Fetch<Spread_Qrcode_Rebate>("where openid = @0", "o-rebate"));
            Assert.Equal((5m, 50m, 41, "扫码立减", DateTime.Today.AddDays(30)), (rebate.Money, rebate.LimitMoney, rebate.TypeId, rebate.Name, rebate.EndDate));
        }
    }
}
