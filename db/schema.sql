-- The MariaDB schema of the library: the tables and views the code reads and writes,
-- and the rows it cannot run without. Loaded by db/start.sh.
SET NAMES utf8mb4;
