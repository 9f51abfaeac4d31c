-- Tables and views that the classes in this folder map, one column per [Column] attribute.

create table lkk_cnarea (
    id integer primary key,
    parent_id integer,
    level smallint,
    zip_code text,
    city_code text,
    area_code text,
    name text,
    short_name text,
    merger_name text,
    pinyin text,
    lng numeric,
    lat numeric
);

create table wx_carpool_driver (
    id bigint primary key,
    usrid bigint,
    spoint text,
    spointlocation point,
    spointid text,
    enddetail text,
    startdetail text,
    epoint text,
    epointlocation point,
    epointid text,
    boardtime timestamp not null,
    status smallint,
    seat integer,
    remainingseat integer,
    ctime timestamp not null,
    phone text,
    remark text
);

create table wx_carpool_traveller (
    id bigint primary key,
    usrid bigint,
    spoint text,
    spointlocation point,
    spointid text,
    epoint text,
    enddetail text,
    startdetail text,
    epointlocation point,
    epointid text,
    boardtime timestamp not null,
    status smallint,
    ctime timestamp not null,
    phone text,
    num integer,
    remark text
);

create table spread_hrcode_member (
    qrorigin text,
    tousername text,
    openid text primary key,
    ctime timestamp not null,
    qrcodeid integer
);

create table spread_qrcode_member (
    qrorigin text,
    tousername text,
    openid text primary key,
    ctime timestamp not null,
    qrcodeid integer,
    isfllow smallint
);

create table passenger_info (
    id bigint primary key,
    usrid bigint,
    isdefault smallint,
    name text,
    mobile text,
    status smallint
);

create table pending_order_msg (
    orderid text,
    openid text,
    remark text,
    requestdata text,
    msgid bigint,
    ctime timestamp not null,
    mtime timestamp not null,
    primary key (orderid, openid)
);

create table spread_qrcode_rebate_template (
    id integer primary key,
    money numeric,
    limitmoney numeric,
    name text,
    effectiveday integer,
    status integer,
    issingle integer
);

create table transport_rebate_code_template (
    code text primary key,
    money numeric,
    limitmoney numeric,
    name text,
    startdate timestamp not null,
    enddate timestamp not null,
    issingle integer,
    status integer,
    limittime integer
);

create table spread_qrcode (
    id integer primary key,
    origin text,
    ctime timestamp not null,
    mtime timestamp not null,
    expirytime timestamp,
    ticket text,
    url text,
    status smallint,
    replymsg text,
    submsg text,
    usrid bigint,
    type smallint
);

create table spread_qrcode_rebate (
    id integer primary key,
    openid text,
    tousername text,
    createtime bigint,
    money numeric,
    typeid integer,
    limitmoney numeric,
    isuse smallint,
    name text,
    startdate timestamp not null,
    enddate timestamp not null,
    issingle integer,
    qrcodeid integer,
    isreceive integer
);

create table steward_info (
    id bigserial primary key,
    usrid bigint,
    name text,
    sex smallint,
    headimgurl text,
    lineid bigint,
    status smallint
);

create table transport_city (
    id bigserial primary key,
    name text,
    status smallint,
    ctime timestamp not null,
    mtime timestamp not null
);

create table transport_line (
    id bigserial primary key,
    start_city_id bigint,
    across_city_id text,
    end_city_id bigint,
    carmobile text,
    wicketmobile text,
    address text,
    coname text,
    shiftnum text,
    route text,
    ctime timestamp not null,
    mtime timestamp not null,
    status smallint,
    routeid integer
);

create table transport_order (
    id text primary key,
    lineid bigint,
    usrid bigint,
    planid bigint,
    scheduleid bigint,
    isarrive smallint,
    ispay smallint,
    status smallint,
    totalprice numeric,
    linkmanid text,
    boarddate timestamp not null,
    boardtime text,
    verifycode text,
    rebateid text,
    startaddress text,
    remark text,
    journeyrmk text,
    ctime timestamp not null
);

create table transport_order_detail (
    id bigint primary key,
    orderid text,
    passengerid bigint,
    status smallint,
    price numeric,
    num integer,
    title text
);

create table transport_order_refund (
    id text primary key,
    orderid text,
    refundfee text,
    status smallint,
    dids text,
    transactionid text,
    remark text,
    reply text,
    is_sold_fail smallint
);

create table transport_order_temp (
    passengerids text,
    orderid text primary key
);

create table transport_place (
    id bigserial primary key,
    place text,
    cityid bigint,
    ctime timestamp not null,
    mtime timestamp not null,
    status smallint,
    lat double precision,
    lng double precision,
    address text
);

create table transport_rebate (
    id bigint primary key,
    usrid bigint,
    typeid smallint,
    money numeric,
    limitmoney numeric,
    isuse smallint,
    name text,
    startdate timestamp not null,
    enddate timestamp not null,
    issingle integer,
    code text
);

create table transport_schedule (
    id bigint primary key,
    lineid bigint,
    planid bigint,
    spointid bigint,
    epointid bigint,
    price numeric,
    starttime timestamp not null,
    ctime timestamp not null,
    mtime timestamp not null,
    status smallint
);

create table transport_work_plan (
    id bigserial primary key,
    lineid bigint,
    workdate timestamp not null,
    ticketnum integer,
    remainingnum integer,
    ctime timestamp not null,
    mtime timestamp not null,
    status smallint
);

create table wx_black_list (
    id bigint primary key,
    ip text,
    usrid bigint,
    status smallint,
    ctime timestamp not null,
    mtime timestamp not null,
    rectime timestamp not null,
    count integer
);

create table wx_order_brokerage (
    id text primary key,
    percentage double precision,
    has_refund smallint,
    status smallint,
    money double precision,
    ctime timestamp not null,
    expired_time timestamp not null,
    mtime timestamp not null,
    openid text,
    usrid bigint
);

create table wx_mobile_verify (
    id bigint primary key,
    mobile text,
    verifycode text,
    verify_sendtime timestamp not null,
    status smallint,
    ctime timestamp not null,
    mtime timestamp not null,
    count integer
);

create table wx_white_list (
    id bigint primary key,
    ip text,
    usrid bigint,
    status smallint,
    ctime timestamp not null,
    mtime timestamp not null
);

create table wx_config (
    appid text primary key,
    access_token text,
    expires_time timestamp not null,
    ticket text
);

create table wx_pay_log (
    appid text,
    is_subscribe text,
    mch_id text,
    openid text,
    out_trade_no text,
    sub_mch_id text,
    time_end text,
    total_fee text,
    trade_type text,
    transaction_id text primary key
);

create table wx_userinfo (
    openid text,
    id bigint primary key,
    nickname text,
    sex smallint,
    province text,
    city text,
    country text,
    headimgurl text,
    privilege text,
    unionid text,
    mobile text,
    status integer,
    ctime timestamp not null,
    logintime timestamp not null,
    mtime timestamp not null,
    access_token text,
    access_token_time timestamp not null,
    appid text,
    session_key text,
    alias_id text
);

create view view_refund as
select r.id, r.orderid, r.refundfee, r.reply, r.remark, r.status, r.is_sold_fail,
       o.ctime::text as ctime, o.usrid
from transport_order_refund r
join transport_order o on o.id = r.orderid;

create view view_steward_order as
select l.id as lineid, o.id as orderid, s.usrid, s.status as infostatus,
       l.status as linestatus, o.status as orderstatus, o.verifycode
from steward_info s
join transport_line l on l.id = s.lineid
join transport_order o on o.lineid = l.id;
