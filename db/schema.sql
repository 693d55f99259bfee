-- The host's database, in MariaDB in place of SQL Server: the tables and procedures that the plug-in's
-- plain SQL calls. Loaded anew (tables emptied) by scripts/setup.sh.
DROP TABLE IF EXISTS cashier, emd_receipt, patient, sales, jor_line, jor;

CREATE TABLE cashier (
  id INT AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(100) NOT NULL,
  Wsid VARCHAR(64) NOT NULL DEFAULT ''          -- SHA-256 of the password, lower-case hex
);

CREATE TABLE emd_receipt (
  receipt_number VARCHAR(50) PRIMARY KEY,
  nd_json TEXT NOT NULL,
  service_registration_number VARCHAR(50) NOT NULL DEFAULT '',
  client_registration_number VARCHAR(50) NOT NULL DEFAULT '',
  is_paid BOOL NOT NULL DEFAULT FALSE,
  is_removed BOOL NOT NULL DEFAULT FALSE
);

CREATE TABLE patient (
  reg_no VARCHAR(50) PRIMARY KEY,
  name VARCHAR(200) NOT NULL DEFAULT '',
  zaavar TEXT
);

-- Sales history shown under the receipt (PMain's gridControl1).
CREATE TABLE sales (
  ReceiptNo VARCHAR(50) NOT NULL,
  PosNo VARCHAR(50) NOT NULL DEFAULT '',
  ReceiptDate DATETIME NOT NULL,
  ReceiptType INT NOT NULL DEFAULT 1,
  OrderAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  NeedAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  CurrDayTtd DECIMAL(18,2) NOT NULL DEFAULT 0,
  reg_no VARCHAR(50) NOT NULL,
  item_name VARCHAR(200) NOT NULL
);

-- Prescriptions sold, and their lines (FND_JorList).
CREATE TABLE jor (
  id INT AUTO_INCREMENT PRIMARY KEY,
  receipt_number VARCHAR(50) NOT NULL,
  patient_reg_no VARCHAR(50) NOT NULL DEFAULT '',
  warehouse_id INT NOT NULL,
  receipt_type INT NOT NULL DEFAULT 1,
  is_long_term BOOL NOT NULL DEFAULT FALSE,
  is_timedout BOOL NOT NULL DEFAULT FALSE,
  bill_id VARCHAR(50) NOT NULL DEFAULT '',
  created DATETIME NOT NULL,
  amount DECIMAL(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE jor_line (
  jor_id INT NOT NULL,
  item_name VARCHAR(200) NOT NULL,
  qty DECIMAL(18,2) NOT NULL DEFAULT 0,
  price DECIMAL(18,2) NOT NULL DEFAULT 0,
  discount DECIMAL(18,2) NOT NULL DEFAULT 0
);

DROP PROCEDURE IF EXISTS spGetPassworCashsiers;
CREATE PROCEDURE spGetPassworCashsiers()
  SELECT Name, Wsid FROM cashier ORDER BY id;

-- A saved receipt, unless it is paid or removed.
DROP PROCEDURE IF EXISTS sp_api_emd_receipt;
CREATE PROCEDURE sp_api_emd_receipt(IN receiptNumber VARCHAR(50))
  SELECT nd_json, service_registration_number, client_registration_number
  FROM emd_receipt WHERE receipt_number = receiptNumber AND NOT is_paid AND NOT is_removed;

DROP PROCEDURE IF EXISTS sp_api_PatientInfo;
CREATE PROCEDURE sp_api_PatientInfo(IN regNo VARCHAR(50))
  SELECT reg_no, name, zaavar FROM patient WHERE reg_no = regNo;

DROP PROCEDURE IF EXISTS sp_api_PatientList;
CREATE PROCEDURE sp_api_PatientList()
  SELECT reg_no, name FROM patient ORDER BY name;

-- The patient's earlier sales of the receipt's first three medicines (of every medicine when none is named).
DROP PROCEDURE IF EXISTS sp_api_SalesZaavarEmch;
CREATE PROCEDURE sp_api_SalesZaavarEmch(IN sProvince VARCHAR(200), IN sNorm VARCHAR(200), IN sInstruction VARCHAR(200),
                                        IN RegNo VARCHAR(50), IN receiptNumber VARCHAR(50))
  SELECT ReceiptNo, PosNo, ReceiptDate, ReceiptType, OrderAmount, NeedAmount, CurrDayTtd, item_name
  FROM sales
  WHERE reg_no = RegNo
    AND (COALESCE(sProvince, sNorm, sInstruction) IS NULL OR item_name IN (sProvince, sNorm, sInstruction))
    AND (receiptNumber IS NULL OR ReceiptNo <> receiptNumber)
  ORDER BY ReceiptDate DESC;

-- Prescriptions by date, warehouse (NULL or 0: all), long-term flag, receipt type (NULL or 0: all); timed-out
-- ones only when asked for.
DROP PROCEDURE IF EXISTS getJorData;
CREATE PROCEDURE getJorData(IN if_date_start DATETIME, IN if_date_end DATETIME, IN if_emch_id INT,
                            IN if_is_urt_hugatsaatemsupp BIT, IN if_camera_tarif_type_id INT, IN if_is_camera_machine BIT)
  SELECT id, receipt_number, patient_reg_no, warehouse_id, receipt_type, is_long_term, is_timedout, bill_id, created, amount
  FROM jor
  WHERE DATE(created) BETWEEN DATE(if_date_start) AND DATE(if_date_end)
    AND (COALESCE(if_emch_id, 0) = 0 OR warehouse_id = if_emch_id)
    AND is_long_term = COALESCE(if_is_urt_hugatsaatemsupp, 0)
    AND (COALESCE(if_camera_tarif_type_id, 0) = 0 OR receipt_type = if_camera_tarif_type_id)
    AND (NOT is_timedout OR COALESCE(if_is_camera_machine, 0))
  ORDER BY created;

-- The same prescriptions with the receipts' JSON, as they go to the server.
DROP PROCEDURE IF EXISTS selectDataJsonStatisticsAndTransactions;
CREATE PROCEDURE selectDataJsonStatisticsAndTransactions(IN if_date_start DATETIME, IN if_date_end DATETIME, IN if_emch_id INT,
                            IN if_is_urt_hugatsaatemsupp BIT, IN if_camera_tarif_type_id INT, IN if_is_camera_machine BIT)
  SELECT j.id, j.receipt_number, j.created, j.amount, e.nd_json
  FROM jor j LEFT JOIN emd_receipt e ON e.receipt_number = j.receipt_number
  WHERE DATE(j.created) BETWEEN DATE(if_date_start) AND DATE(if_date_end)
    AND (COALESCE(if_emch_id, 0) = 0 OR j.warehouse_id = if_emch_id)
    AND j.is_long_term = COALESCE(if_is_urt_hugatsaatemsupp, 0)
    AND (COALESCE(if_camera_tarif_type_id, 0) = 0 OR j.receipt_type = if_camera_tarif_type_id)
    AND (NOT j.is_timedout OR COALESCE(if_is_camera_machine, 0))
  ORDER BY j.created;

-- Prescription lines for the report grid: one row a line, the prescription's fields on each.
DROP PROCEDURE IF EXISTS getEMDData;
CREATE PROCEDURE getEMDData(IN if_date_start DATETIME, IN if_date_end DATETIME, IN if_emch_type_id INT,
                            IN if_camera_tarif_type_id INT, IN if_is_camera_machine BIT)
  SELECT j.id, j.receipt_number, j.patient_reg_no, j.created, l.item_name, l.qty, l.price, l.discount, l.qty * l.price AS amount
  FROM jor j JOIN jor_line l ON l.jor_id = j.id
  WHERE DATE(j.created) BETWEEN DATE(if_date_start) AND DATE(if_date_end)
    AND (COALESCE(if_emch_type_id, 0) = 0 OR j.warehouse_id = if_emch_type_id)
    AND (COALESCE(if_camera_tarif_type_id, 0) = 0 OR j.receipt_type = if_camera_tarif_type_id)
    AND (NOT j.is_timedout OR COALESCE(if_is_camera_machine, 0))
  ORDER BY j.id;

-- The report tab's report: the warehouse's prescription lines in the dates, under the kind asked for.
DROP PROCEDURE IF EXISTS sp_rep_OZ_Tailan;
CREATE PROCEDURE sp_rep_OZ_Tailan(IN date_start DATETIME, IN date_end DATETIME, IN warehouse_id INT, IN em_type VARCHAR(50))
  SELECT em_type AS report, j.receipt_number, j.created, l.item_name, l.qty, l.price, l.qty * l.price AS amount
  FROM jor j JOIN jor_line l ON l.jor_id = j.id
  WHERE DATE(j.created) BETWEEN DATE(date_start) AND DATE(date_end) AND j.warehouse_id = warehouse_id
  ORDER BY j.created;
