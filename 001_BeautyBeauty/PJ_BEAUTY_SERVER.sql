-- The SQL Server schema that the tip dialog (frmConfigTip) needs: the admins with their tip percent,
-- and SP_TIP_UPDATE, which returns the number of rows it updated as one int column.
CREATE DATABASE PJ_BEAUTY_SERVER
GO
USE PJ_BEAUTY_SERVER
GO
CREATE TABLE TB_ADMIN (
	ADMIN_CODE	varchar(20)	NOT NULL PRIMARY KEY,
	TIP_PERCENT	int			NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE SP_TIP_UPDATE
	@AdminCode	varchar(20),
	@TipPercent	int
AS
BEGIN
	SET NOCOUNT ON

	UPDATE TB_ADMIN SET TIP_PERCENT = @TipPercent
	WHERE ADMIN_CODE = @AdminCode AND @TipPercent BETWEEN 0 AND 100

	SELECT @@ROWCOUNT
END
GO
INSERT INTO TB_ADMIN (ADMIN_CODE, TIP_PERCENT) VALUES ('A001', 10)
GO
