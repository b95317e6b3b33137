-- Schema of the local database the Tuxedo application-server stand-in (stubs/EF) runs the
-- steel-works client's SQL on: the tables and views the client names (in its screens' SQL and EIInfo blocks),
-- with the columns it names and those its grids show, and the value sets (tep0002) of the code
-- classes the screens ask for. Text columns compare without case; times are text as the client
-- sends them (yyyyMMdd / yyyyMMddHHmmss). The stand-in creates SteelWorks.db from this file.

create table tep0002 (code_class text collate nocase not null, code text collate nocase not null, code_desc_1_content text, primary key (code_class, code));

create table tsm01 (order_no_erp text collate nocase primary key, contract_no text, order_status text, order_type_code text,
  order_cust_code text, order_cust_cname text, consign_user_code text, consign_cust_cname text, balance_user_code text, balance_user_cname text,
  delivy_place_code text, delivy_place_name text, private_route_code text, trnp_code_act text, prod_code text, prod_cname text, sg_sign text,
  order_thick real, order_width real, order_min_len real, order_max_len real, order_wt real, order_qty real, order_delivy_date text);

create table tsmdfa1 (cust_mat_no text collate nocase primary key, order_no_erp text, order_id text, mat_status text, order_status text,
  consign_user_code text, consign_user_name text, order_cust_code text, order_cust_cname text, delivy_place_code text, delivy_place_name text,
  trnp_code_act text, trnp_consult_no text, stock_code text, stock_room_no text, stacking_no text, ready_bill_no text, bill_of_lading_no text,
  prod_cname text, sg_sign text, cust_mat_specs text, mat_thick real, mat_width real, mat_len real, mat_num real,
  mat_net_wt real, mat_gross_wt real, mat_discrep_wt real);

create table tsmdt02 (bill_of_lading_no text collate nocase primary key, delivy_plan_no text, delivy_plan_status text, delivy_plan_type text,
  delivy_qty_flag text, consign_user_code text, consign_user_name text, out_stock_code text, in_stock_code text, trnp_code_act text,
  delivy_place_name text, carry_company_code text, plan_wt real, plan_num real, finish_wt real, finish_num real,
  plan_start_time text, plan_end_time text, rec_create_time text);

create table tsmdt03 (bill_of_lading_no text collate nocase, order_no_erp text, consign_user_code text, consign_user_name text,
  delivy_plan_status text, delivy_plan_type text, plan_wt real, finish_wt real);

create table tsmdta1 (carry_company_code text collate nocase primary key, carry_company_name text collate nocase, carry_company_abbr text,
  carry_company_delegate text, carry_company_addr text, phone_no text, fax_no text, bank_name text, bank_account text,
  rec_revisor text, rec_revise_time text);

create table tsmdta2 (vehicle_no text collate nocase primary key, vehicle_type text, load_wt real, self_wt real, size_cargo text,
  carry_company_code text, carry_company_name text, rec_revisor text, rec_revise_time text);

create table tsmdta3 (delivy_place_code text collate nocase primary key, delivy_place_name text, private_route_code text, private_route_name text,
  trnp_mode_code_2 text, freight_price real, rec_revisor text, rec_revise_time text);

create table tsmdta4 (stock_code text collate nocase primary key, stock_name text, stock_addr text, phone_no text, stop_mark text default ' ',
  ponder_mark text, crane_mark text, tc_mark text, stock_mark text, year_last text, stacking_seq_no_serial text, rec_revisor text, rec_revise_time text);

create table tsmdta5 (ship_code text collate nocase primary key, ship_cname text, ship_ename text, load_wt real, self_wt real,
  carry_company_code text, carry_company_name text, delivy_remark text);

-- Warehouse authorisation kept by screen SMDFA9 (operater: a user's ename or a group's name).
create table tsmdfa9 (stock_code text collate nocase, operater text collate nocase, rec_creator text, rec_create_time text, primary key (stock_code, operater));

create table tsmdw01 (stacking_no text collate nocase primary key, vehicle_no text, delivy_time text, bill_of_lading_no text, order_no_erp text,
  stacking_wt real, stacking_num real, stacking_status text);

create table tsmeia (ship_lot_no text collate nocase, ship_sched_no text);
create table tsmeib2 (ship_sched_no text collate nocase, trnp_code_act text, consign_user_code text, delivy_place_code text, order_id text);

create table tesuserinfo (ename text collate nocase primary key, cname text);
create table tesgroupinfo (name text collate nocase primary key, groupdescription text);

-- Piles of the yard subsystem, read through vym01.
create table tym01 (pile_no text collate nocase, stock_code text collate nocase);
create view vym01 as select pile_no, stock_code from tym01;

create view vsm01 as select m.order_no_erp, m.cust_mat_no, m.mat_status, v.code_desc_1_content as mat_status_desc, m.mat_net_wt, m.mat_num
  from tsmdfa1 m left join tep0002 v on v.code_class = 'SM01' and v.code = m.mat_status;

create view vsmdta4_tg as select s.stock_code as stock_NO, s.stock_name as stock_desc, m.cust_mat_no as mat_no
  from tsmdta4 s left join tsmdfa1 m on m.stock_code = s.stock_code where s.stop_mark = ' ';

-- Value sets
insert into tep0002 values ('SM23', '1', '汽运自提'), ('SM23', '2', '汽运代运'), ('SM23', '3', '铁运'), ('SM23', '4', '水运');
insert into tep0002 values ('SM21', '1', '汽运自提'), ('SM21', '2', '汽运代运'), ('SM21', '3', '铁运'), ('SM21', '4', '水运');
insert into tep0002 values ('SM22', '0', '编制'), ('SM22', '1', '确认'), ('SM22', '2', '调整'), ('SM22', '3', '释放'), ('SM22', '4', '执行中'), ('SM22', '5', '完成');
insert into tep0002 values ('SM01', '42', '准发'), ('SM01', '43', '组批'), ('SM01', '47', '计划'), ('SM01', '50', '出厂');
insert into tep0002 values ('SM02', '67', '准发中'), ('SM02', '77', '完成');
insert into tep0002 values ('SM03', '1', '入库'), ('SM03', '2', '出库'), ('SM03', '3', '倒库'), ('SM03', '4', '红冲');
insert into tep0002 values ('SM04', '01', '录入错误'), ('SM04', '02', '质量原因'), ('SM04', '99', '其他');
insert into tep0002 values ('SM05', '0', '普通库'), ('SM05', '1', '成品库');
insert into tep0002 values ('SM24', '01', '厂内'), ('SM25', '01', '专用线一');
insert into tep0002 values ('SM90', 'SM', '储运管理');
insert into tep0002 values ('SM95', '01', '本公司');
insert into tep0002 values ('SE10', '0', '建立'), ('SE10', '1', '释放'), ('SE10', '2', '完成');
insert into tep0002 values ('OM03', 'T', '统货合同'), ('OM03', 'N', '普通合同');
insert into tep0002 values ('OM06', '0001', '订货单位一'), ('OM07', '0001', '收货单位一');
insert into tep0002 values ('QM01', '01', '钢板'), ('QM02', 'JE', '热轧板'), ('QM02', 'JF', '冷轧板'), ('QM05', '0', '不切边'), ('QM05', '1', '切边');
